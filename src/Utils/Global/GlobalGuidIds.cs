/*
 * Holds fixed Guid values as named static fields. Each value is parsed from a string literal once,
 * when its class is initialized, so every field starts from the same value on every run rather
 * than a freshly generated one. The first class is visible only within its assembly and groups its
 * values by name prefix: app, plan-detail, service, category-image, category, coaching, tip, FAQ
 * and setting. The second class is public and holds forty image values in four sets of ten. No
 * field reads another, so the order in which they are initialized does not matter, and nothing
 * here checks that the values are distinct.
 */
using System;

namespace EzGoalTracker.Utils.Global
{
    /// <summary>
    /// Every member is static, so callers read the values through the class name, for example
    /// GlobalGuidIds.Tip_1, and never need an instance.
    /// </summary>
    internal class GlobalGuidIds
    {
        /// <summary>
        /// Empty and sets nothing; an instance carries no data of its own because all fields are
        /// static.
        /// </summary>
        public GlobalGuidIds()
        {
        }
        /// <summary>
        /// Guid.Parse accepts the 8-4-4-4-12 hyphenated hex form in either letter case and throws
        /// FormatException otherwise. Because this runs in a static initializer, one malformed
        /// literal anywhere in the class would make the first access to any of its fields throw
        /// TypeInitializationException.
        /// </summary>
        public static Guid AppUrl_Id = Guid.Parse("DC227CFA-AEDF-463F-ABD8-249EF08C621D");
        public static Guid AppImages_Id = Guid.Parse("217C54F7-DE40-4504-B1D2-8E3512A0D79C");



        /// <summary>
        /// Thirteen values numbered 1 to 13 without gaps. The number exists only in the field name,
        /// so code that wants them in order must list the fields itself rather than sort the Guid
        /// values.
        /// </summary>
        public static Guid PlanDetails_Id_1 = Guid.Parse("18533BE1-5E7C-44EB-B7F5-09D1D4532134");
        public static Guid PlanDetails_Id_2 = Guid.Parse("1229AF85-A524-43F1-994C-14F5BF26BE0F");
        public static Guid PlanDetails_Id_3 = Guid.Parse("4B2D33D0-CFAE-40F2-A53C-19F735366A10");
        public static Guid PlanDetails_Id_4 = Guid.Parse("EDAD95B6-F093-42B5-BC29-1D8156D5BB6D");
        public static Guid PlanDetails_Id_5 = Guid.Parse("CA887DBF-7057-45DD-90F9-61C5C6CE469E");
        public static Guid PlanDetails_Id_6 = Guid.Parse("2580338A-6AE5-4AEE-81E8-6F0F3B74EE08");
        public static Guid PlanDetails_Id_7 = Guid.Parse("51A59AE5-404E-451F-B9AA-6F57924ED257");
        public static Guid PlanDetails_Id_8 = Guid.Parse("74D1FE18-33B4-4B65-BE1B-6F614708D3F5");
        public static Guid PlanDetails_Id_9 = Guid.Parse("93758D78-1542-4E4B-8A34-91763AD1811F");
        public static Guid PlanDetails_Id_10 = Guid.Parse("EF662A57-3F66-469B-92A1-9AC924812E06");
        public static Guid PlanDetails_Id_11 = Guid.Parse("EF042FC5-8088-4619-A237-BD3064370083");
        public static Guid PlanDetails_Id_12 = Guid.Parse("7A2191E9-7D15-4927-A89B-BF16BCF4E022");
        public static Guid PlanDetails_Id_13 = Guid.Parse("B272BE9E-B0D6-4F2F-8EB3-C7D821819E5A");

        /// <summary>
        /// Twelve values, each told apart only by the name after the AppServices_ prefix rather
        /// than by a number.
        /// </summary>
        public static Guid AppServices_Dashboard = Guid.Parse("F3E8EC78-34B7-4E9C-B090-0E1EA3E19C91");
        public static Guid AppServices_Goals = Guid.Parse("2BDE6430-647E-4A63-A751-0E3F082CC6FE");
        public static Guid AppServices_GoalsCategory = Guid.Parse("41266E0E-6EEC-4433-915A-1E788E83D03B");
        public static Guid AppServices_Coachings = Guid.Parse("7719E3AC-E0C9-44B9-ADB7-46FC13032EE2");
        public static Guid AppServices_DailyTips = Guid.Parse("AB799993-8015-403A-9360-478044BCA4F7");
        public static Guid AppServices_DailyInspirations = Guid.Parse("71235244-2B40-4158-ABDB-499DEC24FD01");
        public static Guid AppServices_Users = Guid.Parse("BF4948EF-130F-48CA-9B97-4CFC5D1A23C9");
        public static Guid AppServices_Billings = Guid.Parse("30697ED1-AA5D-4D3A-82C4-7F9E94DFE5B0");
        public static Guid AppServices_Staffs = Guid.Parse("C3EAF49F-B711-4B6E-851E-9674057D5703");
        public static Guid AppServices_Faqs = Guid.Parse("E99357F4-FD77-4E14-9343-ABE786E05A66");
        public static Guid AppServices_AppSettings = Guid.Parse("61B860B1-38E5-4422-A100-BBC24FA9F9BE");
        public static Guid AppServices_Supports = Guid.Parse("0994ACA8-3192-4BCC-AFFE-C5A339AF1FB2");

        /// <summary>
        /// Nine values written in lowercase; Guid.Parse ignores case, so each equals the same
        /// digits written in uppercase.
        /// </summary>
        public static Guid CategoryImageBookId = Guid.Parse("8ccbf9e4-d345-435d-8eb9-7d2e55ab78a4");
        public static Guid CategoryImageFinId = Guid.Parse("9830d781-da71-4fcf-8e9b-98990d519cb4");
        public static Guid CategoryImageHealthId = Guid.Parse("ec69bc57-76e1-4969-98a9-894e34fd688e");
        public static Guid CategoryImageHomeId = Guid.Parse("07f8f83c-0eff-4549-839b-43667b0a85d1");
        public static Guid CategoryImageLoveId = Guid.Parse("dc51468e-4c96-465e-a331-d8c812b657f8");
        public static Guid CategoryImageManId = Guid.Parse("71a5ea3e-ab05-4569-a1f6-a317d9fb35bc");
        public static Guid CategoryImageIdMoneyId = Guid.Parse("1d05ae34-da34-4660-a18c-0bd2df506015");
        public static Guid CategoryImageIdMusicId = Guid.Parse("b9850955-7693-4300-a6f4-9f40b3de51ab");
        public static Guid CategoryImageIdWorkId = Guid.Parse("becc8332-c14f-4477-9cb5-ec4a4ac96d2e");

        /// <summary>
        /// Eight numbered Category values, a separate set from the nine CategoryImage values above;
        /// no field here pairs a category with an image.
        /// </summary>
        public static Guid Category_1 = Guid.Parse("4D734A4F-0DCF-4ED1-9772-177C68238032");
        public static Guid Category_2 = Guid.Parse("51D6C9C7-8ABC-4C6B-A05A-2DAFD323D8EA");
        public static Guid Category_3 = Guid.Parse("17695142-B9EF-44B8-9FD7-3A7C704959E9");
        public static Guid Category_4 = Guid.Parse("AF8A713D-A936-420B-8801-3F75D3CA2000");
        public static Guid Category_5 = Guid.Parse("99D117E5-058F-487A-A34B-87D89B517DED");
        public static Guid Category_6 = Guid.Parse("89FBA8A4-BD5B-4C4C-8FEF-A15B8D6A33EB");
        public static Guid Category_7 = Guid.Parse("800F6A2C-F2C7-4001-B49C-AAD9F33B75C1");
        public static Guid Category_8 = Guid.Parse("662D0504-3155-4DB2-92E1-AF9F5621EA40");

        /// <summary>
        /// Two numbered values each for Coaching and Tip, then three for FAQ, all following the
        /// same parse-once rule as the rest of the class.
        /// </summary>
        public static Guid Coaching_1 = Guid.Parse("B0421F98-DF58-4F5E-B7F6-5C5C4EDAC45F");
        public static Guid Coaching_2 = Guid.Parse("2D85BFE6-D957-47C5-8F36-D44FB7F93F94");

        public static Guid Tip_1 = Guid.Parse("3965EED3-0A58-4122-8337-CEA0DF7D5F8F");
        public static Guid Tip_2 = Guid.Parse("37255A5C-BDE1-4B8F-900B-EA9D33E8230D");

        public static Guid FAQ_1 = Guid.Parse("7A99AF69-ECDF-4411-A497-2605D91F8288");
        public static Guid FAQ_2 = Guid.Parse("89710A44-B286-4172-BE24-5E4FB380FC27");
        public static Guid FAQ_3 = Guid.Parse("B42844CF-31AB-48A4-9DB1-CE7157DAA16C");
        /// <summary>
        /// A single value rather than a numbered set.
        /// </summary>
        public static Guid UserSetting = Guid.Parse("2AE11EB8-B52B-40A3-A8DC-8E15B5896DA1");

    }

    /// <summary>
    /// Public, unlike GlobalGuidIds, so other assemblies can read these values. It uses the Guid
    /// string constructor, which accepts the same hyphenated form as Guid.Parse and likewise throws
    /// FormatException on a malformed literal during type initialization.
    /// </summary>
    public class Inspirational40Images_Ids
    {
        /// <summary>
        /// Empty like the other class; all forty fields are static.
        /// </summary>
        public Inspirational40Images_Ids() { }
        /// <summary>
        /// Four sets of ten follow, Spiritual, Mindset, Body and Material, each numbered Image1 to
        /// Image10, with the number only in the name.
        /// </summary>
        public static Guid Spiritual10_Image1_Id = new Guid("d9d24a74-3d2a-4a69-9c9a-f6439e77a6e6");
        public static Guid Spiritual10_Image2_Id = new Guid("e89f9372-dc5e-4bb1-b7ae-7b05a93cfbb2");
        public static Guid Spiritual10_Image3_Id = new Guid("1c6abcb9-7aeb-4b44-a57d-3eb3f9b76d02");
        public static Guid Spiritual10_Image4_Id = new Guid("43e40597-d6f4-4ebd-8b1d-8d6a1f4a5c64");
        public static Guid Spiritual10_Image5_Id = new Guid("2b497dc1-51c1-4cc1-a676-d75b78b3b33d");
        public static Guid Spiritual10_Image6_Id = new Guid("5f16c841-cb87-4cd1-934b-521f78e9b9a4");
        public static Guid Spiritual10_Image7_Id = new Guid("bbf18e34-74bb-45f7-8b76-6db73a3fdc66");
        public static Guid Spiritual10_Image8_Id = new Guid("c792a681-5af5-4d8a-8b9b-8f8d77b4ae6f");
        public static Guid Spiritual10_Image9_Id = new Guid("60f49d62-2b94-438e-b72a-07d72b6e4c0c");
        public static Guid Spiritual10_Image10_Id = new Guid("b2fcce35-d6ea-4b91-a9d5-89b78b9f8b70");
        /// <summary>
        /// Many Mindset and Material literals end in the same digits, such as 6d9a5f3a, so tell
        /// them apart by the whole value, not a suffix. All forty full values in this class differ.
        /// </summary>
        public static Guid Mindset10_Image1_Id = new Guid("6a8e9f7b-5d4c-4b3a-8c5e-7f3d6d9e7a6b");
        public static Guid Mindset10_Image2_Id = new Guid("7f3d5e8a-4b3a-4c6d-8d5a-9e7b6c7d5f3a");
        public static Guid Mindset10_Image3_Id = new Guid("4c6d9e8b-3a5e-4d7f-8b6a-5f3d7c7a6b9e");
        public static Guid Mindset10_Image4_Id = new Guid("5d4a8e6c-3f7b-4c5d-8a6b-9e7b6d9e5f3a");
        public static Guid Mindset10_Image5_Id = new Guid("8d5a7c6e-4c3d-4b5f-9a7b-6e7b6d9f5f3a");
        public static Guid Mindset10_Image6_Id = new Guid("6e7b9d8a-3c5f-4d7a-8b5e-9e7f6c7a5d3b");
        public static Guid Mindset10_Image7_Id = new Guid("5c7d8e6b-4a3f-4b5e-9d7b-6f7e7d9a5f3a");
        public static Guid Mindset10_Image8_Id = new Guid("7d4a9e6b-3f5c-4d8a-6e7b-9e7b6d5f5f3a");
        public static Guid Mindset10_Image9_Id = new Guid("9e7b5d8a-4c3d-4f7a-6b5e-7f7b6d9a5f3a");
        public static Guid Mindset10_Image10_Id = new Guid("6a5f7e8b-3d4c-4d6a-9b5e-7e7b6d9f5f3a");
        /// <summary>
        /// Body set, numbered Image1 to Image10 like the Spiritual set above.
        /// </summary>
        public static Guid Body10_Image1_Id = new Guid("a295d35c-5d87-45b4-891e-2b9589d9f70c");
        public static Guid Body10_Image2_Id = new Guid("e7f77cb3-51d4-45f8-aeeb-4c9f7e56d6e1");
        public static Guid Body10_Image3_Id = new Guid("7ebd9a8b-0c85-4c35-9344-5d3d2d1fda7d");
        public static Guid Body10_Image4_Id = new Guid("1a9cbd70-8ae7-4d2e-839c-9a1f6b3e6b3a");
        public static Guid Body10_Image5_Id = new Guid("3a8f79f6-5b7b-4e7f-bbbb-7d3d9f6f7d8e");
        public static Guid Body10_Image6_Id = new Guid("fc9aeb64-1d1b-4c8f-9176-8b2b3b6f8c70");
        public static Guid Body10_Image7_Id = new Guid("b7a8e10d-7e1c-45e8-b3d5-3f5b8d7e9e4a");
        public static Guid Body10_Image8_Id = new Guid("9a7d5a67-8c3d-4d7a-b7b5-5d3d7f7d8d6c");
        public static Guid Body10_Image9_Id = new Guid("a3b6d49e-9b3f-4c4a-9d7a-7f3d5e8d9f7a");
        public static Guid Body10_Image10_Id = new Guid("b6a3f9d7-4d7e-4f3c-9b3a-5e8d7c7f6b5a");
        /// <summary>
        /// Material set; like the Mindset set, several of its values share trailing digits.
        /// </summary>
        public static Guid Material10_Image1_Id = new Guid("7c4d9e5a-3b5f-4d7a-8e5b-6f7d6d9a5f3a");
        public static Guid Material10_Image2_Id = new Guid("8e7b5d6c-4a3f-4d7a-6b9e-5f7e7d9a5f3a");
        public static Guid Material10_Image3_Id = new Guid("5d7a8e6b-3f4c-4d9a-7b5e-6f7b6d9a5f3a");
        public static Guid Material10_Image4_Id = new Guid("9a7e5b6d-4c3d-4f7a-5e8b-6f7d6d9b5f3a");
        public static Guid Material10_Image5_Id = new Guid("7b5a9e6c-3d4c-4d8a-5f7b-6e7b6d9a5f3a");
        public static Guid Material10_Image6_Id = new Guid("5c8a7e6d-4f3d-4b9a-7e5b-6f7b6d9a5f3a");
        public static Guid Material10_Image7_Id = new Guid("6b9e5d7a-3c4f-4d8a-7e5b-6f7b6d9a5f3a");
        public static Guid Material10_Image8_Id = new Guid("8a7b5d6e-4c3f-4d9a-6b5e-7f7e6d9a5f3a");
        public static Guid Material10_Image9_Id = new Guid("7e9a5d6b-3f4c-4d8a-5b7e-6f7d6d9a5f3a");
        public static Guid Material10_Image10_Id = new Guid("9b7d5e6a-4c3d-4f7a-8b5e-6e7b6d9a5f3a");
    }
}
