/*
 * Rolls the seeded reference data back when EF Core takes the database below
 * AddUserImageCheckMigration. Down first deletes a fixed list of rows, one Id per call, across
 * nine tables. It then inserts replacement rows into those same tables and rewrites columns on
 * rows that already exist in DefaultImages, GoalTypes, Plans, UserRoles and Users.
 * MigrationBuilder only records these operations; EF Core turns them into SQL and runs them in the
 * order they were added, so every delete runs before any insert. All values are literals, so
 * running Down twice with no Up in between would insert the same Ids twice and collide on the Id
 * key.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class AddUserImageCheckMigration : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DeleteData call becomes one DELETE that matches the Id column against the given
            // Guid. It removes at most one row when Id is the key, and a plain DELETE by key that
            // matches nothing removes nothing. This call clears one AppImages row. The AppImages
            // insert after the delete phase adds one row back under a different Id.
            migrationBuilder.DeleteData(
                table: "AppImages",
                keyColumn: "Id",
                keyValue: new Guid("ee9aff86-c746-4050-a060-8a4cbf43bb5a"));

            // From here through the last AppServices delete, eleven rows are removed by Id, one
            // call each. The AppServices insert below adds eleven rows back under other Ids, one
            // per service name. Because this group runs before that insert, the old and new sets
            // never sit in the table at the same time.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("0fce2bdb-4af7-4354-8d66-ef9b899fa44b"));

            // Each Guid is parsed from its string form while the operation list is being built. A
            // malformed string would throw FormatException inside Down itself, before EF Core
            // turns any recorded operation into SQL.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("3672a9c0-c549-4f2f-a4b3-5af3ed658ea7"));

            // The deletes in this group are independent single-key statements, so their order
            // among themselves has no effect. What matters is only that the whole group runs
            // before the AppServices insert.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5ed8d23e-66fb-4b9a-a7b0-fc9c158549da"));

            // No schema argument is passed to DeleteData. The table name is therefore resolved in
            // the provider's default schema, here and in every other call in this method.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("655cc35f-27f2-46e4-bfa8-d75c5d94b90b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("82914adc-c299-4712-88b7-d9535f385e50"));

            // This call and its neighbours differ only in keyValue. The table and keyColumn
            // strings must match the database names exactly, because they go into the SQL as
            // written.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("83e0c92a-192c-4721-93f6-bfc2d348231b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8ab2199d-8801-4f81-9a8a-6322d9e3e85e"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8c1b0bd0-e8f4-4d3c-94df-ca757680481b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a3386a92-7acb-4130-a66d-a3cb266f691b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("b603672a-eb6d-4f61-930a-2c9c7f59434b"));

            // This is the last of the eleven AppServices deletes. The count equals the eleven rows
            // of the AppServices insert, so if all eleven Ids existed, the table ends up with the
            // same number of rows.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("eb08fcc2-b77f-4eb9-b557-51af125ecc49"));

            // The AppUrls insert below writes a single row of application links and theme colors.
            // This call removes one row by Id, and the insert adds one row with a different Id.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("ae992592-8758-441d-a651-e81ab63081ef"));

            // From here through the last Categories delete, eight rows are removed. The Categories
            // insert restores eight rows, two for each of the four GoalTypeId values that the
            // GoalTypes updates further down also touch.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("0918b94f-ff40-4b9d-9ed6-5afde8d485b3"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("2dfd7287-0a1f-461f-b034-139aac3d9e29"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("3698d706-0bcf-4f23-a4aa-83280e9aa2cf"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("77175734-e418-43f4-92f1-a87602b6165f"));

            // These deletes go by the Categories Id alone and do not look at GoalTypeId. Which
            // goal type a removed row belonged to plays no part in the SQL.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("7f5eba0a-91f1-4f08-ad5e-02ea75375152"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ba4d3cc3-bd4d-444c-99a2-89ffcb0398b9"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("c3171e99-4e16-4e75-8955-790cf32f74ee"));

            // This is the last of the eight Categories deletes. After this call, none of the
            // listed Category Ids remains, so the eight new Ids in the insert cannot collide with
            // them.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d9d36653-1f77-46d5-b206-f40143792f0e"));

            // Two Coachings rows are removed here and in the next call. The Coachings insert adds
            // two rows back, each with a start and end time only one tick apart.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("95461944-8151-422f-a590-5c1d9f9daabf"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("ebc81788-bba8-48fc-83b4-bb675d0f5dbd"));

            // Three FAQs rows are removed, starting here. The FAQs insert below adds three rows
            // with new Ids for the same UserId that the AppServices rows carry.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("308b289d-c6b2-43fe-aa98-f39cc177d7ed"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("6324e547-81c4-4799-8e54-89d8180cd4bd"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("802fbc08-0c14-4c4b-8a4e-350384fa35d3"));

            // Two Tips rows are removed. The Tips insert restores two rows, and their PublishDate
            // is a few ticks earlier than their CreatedAt.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("9856ab33-bd4a-4452-8875-1a0283107d0f"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("a2320455-91c2-4948-b532-7ab8cd555e50"));

            // One UserSettings row is removed. The UserSettings insert puts back one row of
            // about-app text and feature flags under a new Id.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("e0c93084-46af-4d36-8468-097cc4e88393"));

            // The table name starts with a lower-case letter, unlike the other tables. It is
            // passed through exactly as written, so it has to match the table's real name on
            // providers that compare quoted names by case. From here through the last planDetails
            // delete, thirteen rows are removed.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("064959d9-601e-4195-aa58-30f02719232a"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1bf553cf-f611-420e-9001-1ee3fafbb79d"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1fcabf45-2ab4-4a5a-947d-4ac366fa1af0"));

            // Each planDetails delete is keyed only by its own Id. The PlanId those rows carried
            // is not checked here.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("232c27ca-568a-4e1d-b28c-0cc3fb989646"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("60de829d-caf5-4fc9-99ef-c4d8227ea2f4"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7340a496-44a9-494d-90a2-d7d008d8d0fc"));

            // None of the planDetails deletes touches Plans. The two Plans rows whose Ids the new
            // planDetails rows carry in PlanId are only re-timestamped further down, not deleted
            // or recreated.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("78d49b3f-7f4a-41da-972d-b8e90cbf6db6"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9b26195f-1394-40b8-9b8d-a90e31fadeaf"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a526c440-5ee1-4e1f-bca6-cae2ad3b7396"));

            // Thirteen planDetails deletes correspond to the thirteen rows in the planDetails
            // insert. Eight of those new rows carry one PlanId and five carry the other.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a621f90b-8945-4822-9dc6-df4c2dd8dc8a"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("af8c5031-c7ca-4df0-9006-544694e3d571"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("bf0e2e93-bdd5-4158-b010-642ebd4ab8a4"));

            // This is the final delete. Every operation after it inserts or updates, so each table
            // has lost its listed Ids before any new key is written into it.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d6294285-ce5b-4eb9-abb2-213e598748e8"));

            // The values argument is a one-dimensional object[], so this call inserts a single
            // row. The values pair with the columns array strictly by position: 27 names (Id plus
            // 26 image columns, in alphabetical order) against 27 values (a Guid and 26 strings).
            // Reordering one list without the other would store each URL under the wrong column.
            // GoalTracker_Images_Bucket holds the shared prefix, and every other column in this
            // row extends that prefix with a file name.
            migrationBuilder.InsertData(
                table: "AppImages",
                columns: new[] { "Id", "GoalTracker_Angry", "GoalTracker_Bad", "GoalTracker_Blessed", "GoalTracker_Fabulous", "GoalTracker_FacebookIcon", "GoalTracker_GoalCompletedImage", "GoalTracker_Happy", "GoalTracker_HudrationIcon", "GoalTracker_Images_Bucket", "GoalTracker_Instaicon", "GoalTracker_LinkedInIcon", "GoalTracker_Logo", "GoalTracker_Material", "GoalTracker_MaterialImg", "GoalTracker_Mental", "GoalTracker_MentalImg", "GoalTracker_Normal", "GoalTracker_Physical", "GoalTracker_PhysicalImg", "GoalTracker_Prayer", "GoalTracker_PrayerIcon", "GoalTracker_RepeatOne", "GoalTracker_Spiritual", "GoalTracker_SpiritualImg", "GoalTracker_TickIcon", "GoalTracker_TwitterIcon" },
                values: new object[] { new Guid("a0ae2b46-8b92-4ad5-84a3-dbaa19bb545a"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png" });

            // A two-dimensional object[,] inserts one row per brace group: 11 rows of 6 columns.
            // Each row must list exactly as many values as there are columns. Every row has
            // AppServiceType 0 and the same UserId. Timestamps are built from the same second and
            // millisecond plus AddTicks. One tick is 100 ns, so AddTicks(690) adds 69
            // microseconds, and UpdatedAt at 692 ticks lands 200 ns after CreatedAt.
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

            // A one-dimensional array again, so this is a single row with seven columns.
            // ThemeColor is a hex string, and ThemeColorBlend is an rgb() string stored as plain
            // text; the database does not check either as a color. The same hex string appears as
            // AppColor in the UserSettings insert.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("33ee8108-1f14-424a-92af-4b2db7c6b3f2"), "https://staging-admin-portal.example", "https://staging-admin-portal.example/auth/login", "EZ Goal Tracker", "https://applink.example/goal", "#007B83", "rgb(178, 215, 217)" });

            // This inserts 8 rows of 10 columns. GoalTypeId pairs the categories two per goal
            // type, and these are the same four Ids whose GoalTypes rows are updated below. UserId
            // is null in every row, while the other inserts set a user. IsActive and
            // IsDefaultImage are true in all eight. Several Image values reuse files that the
            // DefaultImages updates also point to.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1f4d97da-7a89-4d3f-ab99-fe1b1044f270"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(952), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", true, true, "Prayers", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(954), null },
                    { new Guid("3dffa9b3-1eb6-4f9a-8543-6182701e86e2"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(976), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(977), null },
                    { new Guid("6c5808fd-8b4b-438f-9610-0b89bc4e22b0"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1000), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1001), null },
                    { new Guid("70bf8ad7-674d-4e85-9a66-fccc99030e1c"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(962), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(963), null },
                    { new Guid("711618f0-b9b3-467a-a99f-cc388c2ebba0"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(981), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(982), null },
                    { new Guid("cae2a705-1fd6-4e7e-a0cf-7dd9cf5d86c8"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1006), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1008), null },
                    { new Guid("d5e15497-f848-4b32-83d7-0a43dcf0eb13"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(969), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(970), null },
                    { new Guid("dc880eb2-4eae-4cb4-92cc-64432a250c16"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(994), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(995), null }
                });

            // This inserts 2 rows of 10 columns. Columns are in alphabetical order, so EndDate
            // comes before StartDate in each value row. Traced for the first row: StartDate is
            // AddTicks(1081) and EndDate is AddTicks(1082), one tick or 100 ns apart. The second
            // row is 1096 and 1097.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("df54f7ee-e3b2-4e29-9149-809a137f5531"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1093), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1082), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1081), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1095), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("efc70da7-c6fa-4fa5-ab64-9bfc3b9f8ec4"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1101), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1097), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1096), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1102), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData writes only the three named columns on the row whose Id matches, and
            // leaves the other columns of that row as they are. It does not create the row if it
            // is missing. Here Path and both timestamps are set for one DefaultImages row.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(860), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/moneyfinance.png", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(861) });

            // This sets a second DefaultImages row. Its Path is a file that the Rest and Think
            // categories also use as their Image.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(846), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/music.png", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(848) });

            // The Path for this DefaultImages row is the file used by the Ceramics and Metals
            // categories. CreatedAt at 855 ticks and UpdatedAt at 856 ticks are 100 ns apart.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(855), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/workcareer.png", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(856) });

            // The Path set on this row is the same file used as the Rituals category image and as
            // both Coachings images.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(841), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(842) });

            // Here CreatedAt and UpdatedAt are both AddTicks(852), so the two values are equal.
            // The Path matches the image of the Exercise and Health categories.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/healthwellness.png", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852) });

            // This inserts 3 rows of 7 columns. All three rows share the same Answer text and
            // differ in Question and Id. IsActive is true in each row, and every row uses the same
            // UserId as the other user-owned inserts.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("02bb2acf-8656-4023-b500-0ddefee823c1"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1252), true, "How do I pause/resume my task?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1253), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("80766dbd-44e6-4fee-a030-3b0e08d304c2"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1234), true, "How can I use time management app?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1236), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a434580f-58f7-4539-83e8-bc056ce0a860"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1246), true, "How to add goal?", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1248), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only CreatedAt and UpdatedAt are rewritten on this GoalTypes row. Its Id is the
            // GoalTypeId carried by the Exercise and Health categories inserted above.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(345), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(346) });

            // This GoalTypes Id is the one the Ceramics and Metals categories reference. The
            // update writes timestamps only.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(350), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(351) });

            // This GoalTypes Id is the one the Think and Rest categories reference. CreatedAt and
            // UpdatedAt are both 341 ticks, so the two values are equal.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341) });

            // This GoalTypes Id is the one the Prayers and Rituals categories reference. Because
            // the four GoalTypes rows are updated and not recreated, those category rows have an
            // existing Id to point to.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(335), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(336) });

            // This Plans row's Id is the PlanId of eight planDetails rows inserted at the end.
            // Only its timestamps change.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(432), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(434) });

            // This second Plans row is the PlanId of the other five planDetails rows. CreatedAt
            // and UpdatedAt are 439 and 440 ticks.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(439), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(440) });

            // This inserts 2 rows of 10 columns. PublishTime is new TimeSpan(0, 0, 0, 0, 0), where
            // the arguments are days, hours, minutes, seconds and milliseconds, so it is a zero
            // duration. PublishDate is set a few ticks before CreatedAt, for example 1167 against
            // 1174 in the first row.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0c5a80f5-9bd0-4f7d-8412-faa03f4a1323"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1174), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1167), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1175), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8084b343-2913-4796-ac36-c0e768df3746"), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1164), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1156), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1165), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only the two timestamps of this UserRoles row are written, 2741 and 2742 ticks after
            // their shared millisecond, which is 100 ns apart.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2741), new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2742) });

            // This single row has 14 columns, in alphabetical order. DailyTipsStatus,
            // OnlineSupport and PersonalCoachingStatus are false, and ThemeStatus is true. The
            // SubTitle text contains \r\n escape sequences, so CR LF line breaks are stored inside
            // the column value.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("88d87a99-560a-4578-a768-5974a7c416a0"), "License", "#007B83", "Dalralia Goal Tracker", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1310), false, "", false, false, "Dalralia Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Dalralia Goal Tracker app.\r\n\r\n Copyright 2023, Alex Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1311), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // This overwrites the Password column together with CreatedAt and UpdatedAt on one
            // Users row. That row's Id is the UserId value carried by the AppServices, Coachings,
            // FAQs, Tips and UserSettings rows inserted in this method.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3327), "PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3328) });

            // This inserts 13 rows of 5 columns. PlanId ties each row to one of the two Plans rows
            // updated above: eight rows use the first Plans Id and five use the second. Each row's
            // UpdatedAt is equal to or one tick after its CreatedAt, for example 593 and 594 in
            // the first row.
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
