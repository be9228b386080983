/*
 * Replaces a fixed set of reference rows when this migration's Up runs. It first deletes rows by
 * Id from nine tables: AppImages, AppServices, AppUrls, Categories, Coachings, FAQs, Tips,
 * UserSettings and planDetails. It then inserts the same number of rows into each of those tables
 * under new Ids. Rows in DefaultImages, GoalTypes, Plans, UserRoles and Users keep their keys, and
 * only their listed columns are rewritten. Many inserted rows point at these kept rows by key, so
 * the kept rows must already be in the database. The two attributes bind the class to
 * DatabaseContext and give the migration Id that EF Core uses to order this migration and record
 * it as applied.
 */
using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240702180231_UpdateDefaultSeederImagesInDB")]
    /// <inheritdoc />
    public partial class UpdateDefaultSeederImagesInDB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up's operations run in the order written, and all deletes come before any insert.
            // Each DeleteData removes the row in the named table whose Id column equals the
            // literal Guid. A row is matched only if its Id is exactly this value. This call
            // clears one AppImages row; the AppImages insert further down uses a different Id, so
            // the old and new image rows do not sit side by side after Up.
            migrationBuilder.DeleteData(
                table: "AppImages",
                keyColumn: "Id",
                keyValue: new Guid("8e9c3f9f-de4e-429f-babe-fd5b569b3c88"));

            // The eleven AppServices deletes starting here pair with the eleven-row AppServices
            // insert below. Every inserted row has an Id that does not appear in any of these
            // deletes. Clearing the old keys first keeps the old and new service lists from both
            // being present.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("048d008a-f5bc-4db7-a2f7-33f259b65f97"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("32496563-b0e6-48a0-aa91-790664cbee1f"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("3ab80674-fbcc-45c4-90a2-35b71320a4f5"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("3beaa117-3bac-496f-97d7-70b71ee96e5b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("58e97e0e-b822-43ed-bf0e-83d4dcdc9869"));

            // All AppServices deletes use the same keyColumn, "Id". Changing the key column name
            // in the model would mean changing every one of these calls as well.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5a98d3a1-97fe-4713-baf1-d0c38b325197"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("6773fff4-6087-4c27-ad67-ffd15216c1b8"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("6b8ce653-8a6a-4c59-a19b-0a0da978f076"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("71d156f2-a499-44f9-9cc7-f600a0ed9098"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a29d1374-f600-402e-97e2-4cfc11d8226c"));

            // This is the last AppServices delete, which makes eleven for this table. That count
            // equals the number of row initialisers in the AppServices insert below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("b3d0d636-8203-4302-953f-931bff9c783d"));

            // Removes the single AppUrls row. Its replacement, inserted below with a new Id,
            // carries the admin addresses, the app address, the app name and the two theme color
            // strings.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("29b0b8a4-0f0b-4454-a991-a39d115ad61e"));

            // Eight Categories deletes start here and pair with the eight-row Categories insert
            // below. That insert attaches two new categories to each of four GoalTypes rows, which
            // this migration keeps and does not delete.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("0d32e6c2-4b8c-401e-b248-c93da75ac0ba"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("31116e4b-f55e-41ec-820b-67b976f4eee6"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("37fcc850-971b-4e3d-9b25-5f7e1e2627da"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("5b942353-dc04-49ba-9768-c30d2d1c70f9"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("9423504a-eb94-48f2-b43f-ccd98c47bfed"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("c22b4242-4e74-4873-bf40-19c16a5a4421"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e12bc4e7-59c4-4468-9fa4-07908ccc7731"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("f405c8c0-35ba-42b8-a122-2c7c5c90e994"));

            // Removes two Coachings rows. The Coachings insert below adds two rows under new Ids,
            // owned by the same Users row as the other inserts.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("6bca7460-6bdf-4f1f-a0f5-a31dd9e59615"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("8a0d917e-bf0d-4155-bb13-fbbf011fe53c"));

            // Removes three FAQs rows. The three replacement rows are inserted below with new Ids
            // and a shared Answer text.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("08362949-9370-4bc6-a214-fab077733f41"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("efb81789-a9e6-492b-95b3-3deb85c4f4b3"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("f3183e14-7bc0-48ea-83f4-3174b032e4d3"));

            // Removes two Tips rows. The two replacement tips inserted below have an empty Image
            // and a zero PublishTime.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("5a6e4bc7-f0fd-4f35-9723-bf5579b84a1d"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8d83d6a1-1683-427d-8cd2-f87f5737a60a"));

            // Removes the single UserSettings row before the new settings row is inserted near the
            // end of Up under a different Id.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("2f537782-a0d3-43b9-8de5-670c549c3a69"));

            // Thirteen planDetails deletes start here. They pair with the thirteen-row planDetails
            // insert at the end of Up. That insert splits its rows eight and five between the two
            // Plans rows whose timestamps are updated in this migration.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("24ebc95b-bec8-4a60-af96-c5b4b969b026"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("36c4db9d-e534-47ff-b05d-cb59364a2cfd"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("46e46366-2b81-407a-94d1-1908ea021d78"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5b458221-659e-426b-8d3d-bee74d60caa3"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("64d13fc3-c398-479c-a278-d1a3dbe44c76"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("71424fdb-af5d-4dcc-acc4-09b1121cc8ae"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("82ad2003-6020-41b9-bc56-d71e161bc81e"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("86dd7e5a-dad4-42e1-88d0-779fdc26d2fd"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d9cdd287-61c1-4029-b4cd-0304969fe5d8"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("de91fbc9-4144-4e35-ad15-ef3c89db63a3"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e3be9078-4b50-4838-b8ab-649581329f80"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("fb974af2-bd38-4481-be1b-b9327de82a1a"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ffa18ca3-6a5a-4af4-bad9-bf0a22323e95"));

            // Inserts one row; the columns array and the values array line up by index. The Guid
            // goes to Id, and each later string goes to the GoalTracker_ column at the same
            // position. Adding, removing or reordering a column therefore means editing both
            // arrays in step. Every value after the Id is a full URL string. Most are a bucket
            // root, a slash and a file name. GoalTracker_Images_Bucket holds the root with no file
            // name. A single row is passed as object[], not the object[,] used for multi-row
            // inserts.
            migrationBuilder.InsertData(
                table: "AppImages",
                columns: new[] { "Id", "GoalTracker_Angry", "GoalTracker_Bad", "GoalTracker_Blessed", "GoalTracker_Fabulous", "GoalTracker_FacebookIcon", "GoalTracker_GoalCompletedImage", "GoalTracker_Happy", "GoalTracker_HudrationIcon", "GoalTracker_Images_Bucket", "GoalTracker_Instaicon", "GoalTracker_LinkedInIcon", "GoalTracker_Logo", "GoalTracker_Material", "GoalTracker_MaterialImg", "GoalTracker_Mental", "GoalTracker_MentalImg", "GoalTracker_Normal", "GoalTracker_Physical", "GoalTracker_PhysicalImg", "GoalTracker_Prayer", "GoalTracker_PrayerIcon", "GoalTracker_RepeatOne", "GoalTracker_Spiritual", "GoalTracker_SpiritualImg", "GoalTracker_TickIcon", "GoalTracker_TwitterIcon" },
                values: new object[] { new Guid("a0ae2b46-8b92-4ad5-84a3-dbaa19bb545a"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png" });

            // Inserts eleven service rows, one per inner brace of the two-dimensional array, with
            // values in the order of the columns array. Every row has AppServiceType 0 and the
            // same UserId. That UserId is the key of the Users row updated below, which must
            // already exist. Each timestamp is a whole-millisecond instant plus AddTicks, where a
            // tick is 100 ns. So AddTicks(690) puts CreatedAt 69 microseconds after the 656 ms
            // mark, and UpdatedAt at AddTicks(692) is 200 ns later.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("287d3f9c-6fe4-4da1-98f0-847a9144c948"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(690), "Goals", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(692), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("393eab63-960d-4177-bf79-eb85820778fd"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(682), "Dashboard", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(684), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3d5b60c1-169e-4faa-bc68-11ae96f218b6"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(729), "Users", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(730), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8cd25233-d24c-439c-87d5-0f36c1741c51"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(734), "Billings", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(735), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8da65586-3d20-4bce-85b1-8a864d853b7f"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(712), "Daily Tips", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(712), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("903b931d-9fff-4130-becc-0fef419ce8ea"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(758), "App Settings", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(759), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("c378c9fa-25fb-4327-a7d9-cf455575453e"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(764), "Supports", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(765), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("c8bf50bf-9c77-4a3c-9e25-20ee00b6507c"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(742), "Staffs", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(743), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d65224a4-db96-4820-9915-667838cf5971"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(697), "Goals Category", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(701), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d80ed744-0909-4a1c-8255-a4c9e74d3d41"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(706), "Coachings", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(707), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f76b7e81-a092-4f17-b0e8-9f5347c89692"), 0, new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(752), "Faqs", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(753), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Inserts the single AppUrls row. AdminURL is AdminBaseURL with a login path appended,
            // so both values must be changed together if the admin host moves. ThemeColor is a hex
            // string, while ThemeColorBlend is written in rgb() notation. The UserSettings insert
            // below stores the same hex string in its AppColor column.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("33ee8108-1f14-424a-92af-4b2db7c6b3f2"), "https://staging-portal.example", "https://staging-portal.example/auth/login", "EZ Goal Tracker", "https://applinks.example/ezgoal", "#007B83", "rgb(178, 215, 217)" });

            // Inserts eight categories, two for each GoalTypeId. Each GoalTypeId equals the key of
            // a GoalTypes row that is only updated further down, never inserted. Those four rows
            // must therefore already be in the database when this runs. Every row has UserId null,
            // unlike the other inserts, and IsActive and IsDefaultImage are both true. Image holds
            // a complete URL, not a file name relative to the AppImages bucket column. By
            // CreatedAt ticks, the rows were stamped from 952 (Prayers) to 1006 (Metals).
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1f4d97da-7a89-4d3f-ab99-fe1b1044f270"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(952), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", true, true, "Prayers", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(954), null },
                    { new Guid("3dffa9b3-1eb6-4f9a-8543-6182701e86e2"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(976), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(977), null },
                    { new Guid("6c5808fd-8b4b-438f-9610-0b89bc4e22b0"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1000), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1001), null },
                    { new Guid("70bf8ad7-674d-4e85-9a66-fccc99030e1c"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(962), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(963), null },
                    { new Guid("711618f0-b9b3-467a-a99f-cc388c2ebba0"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(981), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(982), null },
                    { new Guid("cae2a705-1fd6-4e7e-a0cf-7dd9cf5d86c8"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1006), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1008), null },
                    { new Guid("d5e15497-f848-4b32-83d7-0a43dcf0eb13"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(969), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(970), null },
                    { new Guid("dc880eb2-4eae-4cb4-92cc-64432a250c16"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(994), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(995), null }
                });

            // Inserts two coaching rows owned by the shared user. The columns array lists EndDate
            // before StartDate, and the values follow that order. In the first row StartDate is
            // AddTicks(1081), EndDate AddTicks(1082) and CreatedAt AddTicks(1093). The span
            // between start and end is therefore one tick, or 100 ns, and the row is created after
            // both. The second row follows the same pattern with 1096, 1097 and 1101.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("df54f7ee-e3b2-4e29-9149-809a137f5531"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1093), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1082), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1081), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1095), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("efc70da7-c6fa-4fa5-ab64-9bfc3b9f8ec4"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1101), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1097), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1096), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1102), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData sets only the listed columns on the row matched by Id and leaves the
            // row's other columns alone. The five DefaultImages calls starting here rewrite just
            // CreatedAt and UpdatedAt. The image data in these rows is therefore carried over
            // unchanged.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(860), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(861) });

            // CreatedAt is set to 846 ticks and UpdatedAt to 848 ticks past the same millisecond.
            // This row reads as updated 200 ns after it was created.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(846), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(848) });

            // Uses ticks 855 and 856, so this row's UpdatedAt is one tick, or 100 ns, after its
            // CreatedAt.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(855), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(856) });

            // At 841 ticks this row has the smallest CreatedAt of the five DefaultImages rows. A
            // sort by CreatedAt puts it first, even though it is the fourth update written here.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(841), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(842) });

            // Both columns get the same tick count, 852, so CreatedAt and UpdatedAt are equal for
            // this row.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852) });

            // Inserts three FAQ rows. They share one Answer string and differ in Question, Id and
            // timestamps. All three are active and owned by the shared user. The array is ordered
            // by Id, but the CreatedAt ticks give a different order. The time-management question
            // comes first at 1234, the add-goal question second at 1246, and the pause/resume
            // question last at 1252.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("02bb2acf-8656-4023-b500-0ddefee823c1"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1252), true, "How do I pause/resume my task?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1253), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("80766dbd-44e6-4fee-a030-3b0e08d304c2"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1234), true, "How can I use time management app?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1236), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a434580f-58f7-4539-83e8-bc056ce0a860"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1246), true, "How to add goal?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1248), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The four GoalTypes updates starting here change only timestamps, so each row keeps
            // its Id. These Ids are the GoalTypeId values used by the Categories insert above.
            // That insert runs before these updates, which does not matter for the links because
            // the keys never change here. This row is the GoalTypeId of the Exercise and Health
            // categories.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(345), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(346) });

            // This GoalTypes row is the one that both the Ceramics and Metals categories point to.
            // Its timestamps are set to ticks 350 and 351.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(350), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(351) });

            // Shared by the Think and Rest categories. Both of its columns get tick 341, so
            // CreatedAt equals UpdatedAt.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341) });

            // Shared by the Prayers and Rituals categories. At tick 335 it has the smallest
            // CreatedAt of the four GoalTypes rows, so a sort by creation time puts it first.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(335), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(336) });

            // Plans rows keep their Ids and get only new timestamps. This Plans row is the PlanId
            // of eight of the planDetails rows inserted at the end of Up.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(432), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(434) });

            // This Plans row is the PlanId of the other five planDetails rows inserted at the end
            // of Up.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(439), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(440) });

            // Inserts two tips owned by the shared user. Both have an empty Image string, and
            // PublishTime is built from all-zero arguments, which equals TimeSpan.Zero. In each
            // row PublishDate is a few ticks before CreatedAt: 1167 against 1174 in the first row
            // and 1156 against 1164 in the second.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0c5a80f5-9bd0-4f7d-8412-faa03f4a1323"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1174), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1167), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1175), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8084b343-2913-4796-ac36-c0e768df3746"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1164), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1156), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1165), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only timestamps change on this UserRoles row. Its millisecond field is 186, not the
            // 656 used elsewhere. It shares that field with the Users update below, so these two
            // rows are stamped earlier within the same second than every other row this migration
            // writes.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2741), new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2742) });

            // Inserts one settings row, with values mapped to columns by position. Tracing the
            // array gives AboutApp the short string, AppColor the hex color and ApplciationName
            // the app name. LicenseDetails gets the empty string, SubTitle the long
            // multi-paragraph text with \r\n line breaks, and Title the short heading.
            // DailyTipsStatus, OnlineSupport and PersonalCoachingStatus are false, and ThemeStatus
            // is true.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("88d87a99-560a-4578-a768-5974a7c416a0"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1310), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1311), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Updates the Users row whose Id is the UserId on the AppServices, Coachings, FAQs,
            // Tips and UserSettings inserts. That row must exist for those inserts to point at a
            // real user. Besides CreatedAt and UpdatedAt, this call overwrites the Password column
            // with the literal given here. Running Up therefore replaces whatever password value
            // the row held.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3327), "PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3328) });

            // Inserts thirteen plan feature lines, each a Description under a PlanId. Eight belong
            // to the first Plans row updated above and five to the second. Both groups contain a
            // Support line, so Description alone does not identify a row. The array is ordered by
            // Id. By CreatedAt ticks, the first plan's lines run from 511 to 570 and the second
            // plan's from 574 to 598, which gives their order if they are sorted by creation time.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("08b302b5-4b1a-4b44-b175-85cca495bf18"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(593), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(594) },
                    { new Guid("0fcd7bf6-d40a-4449-96ca-9cd29c0d8d68"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(511), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(512) },
                    { new Guid("3cd788bb-81e6-4ed9-96f3-c22811688952"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(535), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(536) },
                    { new Guid("559df270-74c4-4e1d-86e8-b53eef0564f7"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(565), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(565) },
                    { new Guid("61447942-9ea5-485c-b190-f22986e55d45"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(529), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(530) },
                    { new Guid("6afba793-b99c-4a15-8efe-6f6fac307636"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(574), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(575) },
                    { new Guid("77bf9ee2-7098-4933-b4dd-79ed466181e3"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(523), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(524) },
                    { new Guid("8493e684-7453-47d6-ad57-bdf8fe893aa6"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(598), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(599) },
                    { new Guid("8c8a7f5e-38f8-4cd0-a63f-2abcf4baba77"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(588), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(588) },
                    { new Guid("9d89916b-931b-4a43-a946-f3b15dc28a0b"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(559), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(560) },
                    { new Guid("b7927414-cf68-4308-b66d-b376ae9d3d94"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(580), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(580) },
                    { new Guid("cc202b2a-22a5-441d-b5e0-294ad8d7d5e9"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(570), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(570) },
                    { new Guid("ed8dc797-1f7c-4ac3-80b3-e70b0a5e51a8"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(517), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(519) }
                });
        }
    }
}
