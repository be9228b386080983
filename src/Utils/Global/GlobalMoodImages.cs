/*
 * Holds one image location for each of six mood levels, Angry through Blessed, as static strings
 * that other code reads by class name.
 */
namespace EzGoalTracker.Utils.Global
{
    public class GlobalMoodImages
    {
        /// <summary>
        /// Instances carry no data, since every field is static.
        /// </summary>
        public GlobalMoodImages() { }

       /// <summary>
       /// These fields are static and not readonly, so reassigning one changes the value for every
       /// reader.
       /// </summary>
       public static string Angry = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/angry.png";

        public static string Bad = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/bad.png";

        public static string Normal = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/normal.png";

        public static string Happy = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/happy.png";

        public static string Fabulous = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/Fabulous.png";

        public static string Blessed = "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/mail/blessed.png";
    }
}
