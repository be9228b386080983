/*
 * Holds forty fixed image addresses as public static strings, in four groups of ten, each group
 * reading from its own folder under one shared goal-images path. Callers read the fields directly
 * by name, with no lookup method or collection, so choosing an image by category and index means
 * naming the exact field. The fields are static and not readonly, so any assignment anywhere
 * replaces the value for every reader in the process.
 */
namespace EzGoalTracker.Utils.Global
{
    /// <summary>
    /// Instances carry no state because every field is static, so creating one gives access to
    /// nothing the class name does not already give.
    /// </summary>
    public class Inspirational40Images_Urls
    {

        /// <summary>
        /// Takes no arguments and sets nothing; the static fields are initialised independently of
        /// any constructor call.
        /// </summary>
        public Inspirational40Images_Urls()
        {
        }

        /// <summary>
        /// The file numbers run on without a break across all four groups, so field n of the
        /// spiritual group points to file 120 plus n; for example, field 10 here ends in 130.
        /// </summary>
        public static string Spiritual10_ImageUrl_1= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_121.png";
        public static string Spiritual10_ImageUrl_2= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_122.png";
        public static string Spiritual10_ImageUrl_3= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_123.png";
        public static string Spiritual10_ImageUrl_4= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_124.png";
        public static string Spiritual10_ImageUrl_5= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_125.png";
        public static string Spiritual10_ImageUrl_6= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_126.png";
        public static string Spiritual10_ImageUrl_7= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_127.png";
        public static string Spiritual10_ImageUrl_8= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_128.png";
        public static string Spiritual10_ImageUrl_9= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_129.png";
        public static string Spiritual10_ImageUrl_10= "https://storage.example/goal-images/spiritual/Spiritual_Rectangle_130.png";
        /// <summary>
        /// The Mindset fields point into the mental folder with Mental_ file names, and field n
        /// maps to file 130 plus n, so field 1 ends in 131.
        /// </summary>
        public static string Mindset10_ImageUrl_1= "https://storage.example/goal-images/mental/Mental_Rectangle_131.png";
        public static string Mindset10_ImageUrl_2= "https://storage.example/goal-images/mental/Mental_Rectangle_132.png";
        public static string Mindset10_ImageUrl_3= "https://storage.example/goal-images/mental/Mental_Rectangle_133.png";
        public static string Mindset10_ImageUrl_4= "https://storage.example/goal-images/mental/Mental_Rectangle_134.png";
        public static string Mindset10_ImageUrl_5= "https://storage.example/goal-images/mental/Mental_Rectangle_135.png";
        public static string Mindset10_ImageUrl_6= "https://storage.example/goal-images/mental/Mental_Rectangle_136.png";
        public static string Mindset10_ImageUrl_7= "https://storage.example/goal-images/mental/Mental_Rectangle_137.png";
        public static string Mindset10_ImageUrl_8= "https://storage.example/goal-images/mental/Mental_Rectangle_138.png";
        public static string Mindset10_ImageUrl_9= "https://storage.example/goal-images/mental/Mental_Rectangle_139.png";
        public static string Mindset10_ImageUrl_10= "https://storage.example/goal-images/mental/Mental_Rectangle_140.png";
        /// <summary>
        /// The Body fields point into the physical folder with Physical_ file names; field n maps
        /// to file 140 plus n, so field 3 ends in 143.
        /// </summary>
        public static string Body10_ImageUrl_1= "https://storage.example/goal-images/physical/Physical_Rectangle_141.png";
        public static string Body10_ImageUrl_2= "https://storage.example/goal-images/physical/Physical_Rectangle_142.png";
        public static string Body10_ImageUrl_3= "https://storage.example/goal-images/physical/Physical_Rectangle_143.png";
        public static string Body10_ImageUrl_4= "https://storage.example/goal-images/physical/Physical_Rectangle_144.png";
        public static string Body10_ImageUrl_5= "https://storage.example/goal-images/physical/Physical_Rectangle_145.png";
        public static string Body10_ImageUrl_6= "https://storage.example/goal-images/physical/Physical_Rectangle_146.png";
        public static string Body10_ImageUrl_7= "https://storage.example/goal-images/physical/Physical_Rectangle_147.png";
        public static string Body10_ImageUrl_8= "https://storage.example/goal-images/physical/Physical_Rectangle_148.png";
        public static string Body10_ImageUrl_9= "https://storage.example/goal-images/physical/Physical_Rectangle_149.png";
        public static string Body10_ImageUrl_10= "https://storage.example/goal-images/physical/Physical_Rectangle_150.png";
        /// <summary>
        /// The Material fields map field n to file 150 plus n, so field 10 ends in 160, the last
        /// number in the run that starts at 121.
        /// </summary>
        public static string Material10_ImageUrl_1= "https://storage.example/goal-images/material/Material_Rectangle_151.png";
        public static string Material10_ImageUrl_2= "https://storage.example/goal-images/material/Material_Rectangle_152.png";
        public static string Material10_ImageUrl_3= "https://storage.example/goal-images/material/Material_Rectangle_153.png";
        public static string Material10_ImageUrl_4= "https://storage.example/goal-images/material/Material_Rectangle_154.png";
        public static string Material10_ImageUrl_5= "https://storage.example/goal-images/material/Material_Rectangle_155.png";
        public static string Material10_ImageUrl_6= "https://storage.example/goal-images/material/Material_Rectangle_156.png";
        public static string Material10_ImageUrl_7= "https://storage.example/goal-images/material/Material_Rectangle_157.png";
        public static string Material10_ImageUrl_8= "https://storage.example/goal-images/material/Material_Rectangle_158.png";
        public static string Material10_ImageUrl_9= "https://storage.example/goal-images/material/Material_Rectangle_159.png";
        public static string Material10_ImageUrl_10= "https://storage.example/goal-images/material/Material_Rectangle_160.png";

    }
}
