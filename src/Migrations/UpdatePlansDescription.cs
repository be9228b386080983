/*
 * Swaps one set of seed rows for another. Up deletes the seeded AppServices, Categories,
 * Coachings, FAQs, Tips, UserSettings and planDetails rows by their current keys, then inserts the
 * same records under new keys and timestamps. GoalTypes, DefaultImages, UserRoles, Plans and the
 * seeded user keep their keys and are only updated in place, so foreign keys that point at them
 * stay valid throughout. Up also changes the two plan descriptions and the seeded user's Password,
 * and the values it writes match the HasData seed in BuildTargetModel, so the database rows and
 * the recorded model agree afterwards. Down mirrors Up: it deletes the new keys and restores the
 * earlier keys, timestamps, descriptions and password. In both methods every delete runs before
 * any insert, which the unique index on UserSettings.UserId depends on.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdatePlansDescription : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the "Goals Category" app service under key 1e43b82c; the AppServices insert
            // further down recreates it as 64ca3f83. The model declares cascade delete from
            // AppServices to Permissions, so any Permissions row pointing at one of these eleven
            // old keys is removed with it, and nothing in Up recreates such rows against the new
            // keys.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1e43b82c-1905-47fa-a398-62d8ad3163c3"));

            // Key 20688ddf is the "Goals" app service; its replacement row is e06c8454.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("20688ddf-e258-4e98-8fce-d26ee4b77a5c"));

            // Key 50139f0e is the "Staffs" app service; it comes back as 733bec61.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("50139f0e-d3f0-4cdf-9499-5e66cd43d6f2"));

            // Key 72e34a8c is the "Coachings" app service; the replacement key is ed386e88.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("72e34a8c-2a57-45aa-aca3-7f0b30d119c5"));

            // Key 72ef0cf2 is the "App Settings" app service; it is reinserted as 8230105e.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("72ef0cf2-202d-4f6a-a278-c6cdf40e6e03"));

            // Key 787af9cf is the "Supports" app service; the new row uses a678c6d8.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("787af9cf-8c82-4784-912a-8a29b467c5de"));

            // Key 8452e7f4 is the "Faqs" app service; it returns as 79b08e60.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8452e7f4-7bd2-416c-80cb-42e34ea94814"));

            // Key 86e802b1 is the "Users" app service; its new key is e559efd8.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("86e802b1-e088-4261-b054-daa884115cb5"));

            // Key 8c4baeaf is the "Daily Tips" app service; it is recreated as 9b33060a.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8c4baeaf-33f1-4f0d-b4e5-dfaaf96e1ed1"));

            // Key d3c7a420 is the "Dashboard" app service; the replacement row is 40f0ebc8.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d3c7a420-33b0-448b-aeaa-c06a1fa55ae4"));

            // Key ef0e2f61 is the "Billings" app service, the last of eleven AppServices deletes.
            // The eleven deletes pair one-to-one with the eleven rows inserted below, so after Up
            // each service name appears once.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ef0e2f61-fe96-44a4-b5b9-b50ac2c850dc"));

            // Removes the "Metals" category under key 002fff0a; it returns as dea5ea37.
            // Goals.CategoryId is an optional foreign key with no delete behavior set, and for
            // that case EF Core leaves the database constraint with no action. A Goal row that
            // still points at any of these eight old category keys therefore makes the delete
            // fail, and the migration stops.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("002fff0a-af4f-44e8-a0b9-4d6ee8ff2107"));

            // Key 26c96cfa is the "Ceramics" category; the replacement key is 7e0b8fd5.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("26c96cfa-db2d-42da-ad96-7037a3355053"));

            // Key 482ddf03 is the "Exercise" category; it comes back as aa94fdf6.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("482ddf03-4d7c-4690-a747-c57593339198"));

            // Key 6c8120f5 is the "Rituals" category; the new row uses ac6d4532.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("6c8120f5-2dfc-4a63-bb32-022a1cfec468"));

            // Key 765fc39a is the "Rest" category; it is reinserted as 90a93a17.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("765fc39a-582f-4c61-a5a2-d9ff0a81dfdf"));

            // Key 98888d60 is the "Health" category; the replacement is 2c9ee338.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("98888d60-4451-47b7-ab66-00034ce4ef59"));

            // Key ab471e02 is the "Prayers" category; its new key is e4f601f6.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ab471e02-9b8e-40b2-ac8b-04785b6174b5"));

            // Key ed1952b9 is the "Think" category, the eighth and last Categories delete; it
            // returns as 501ab00d.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ed1952b9-e07f-4a57-947c-eb2a1623eac9"));

            // Key 833d1dbc is the "Reflective journaling" coaching, reinserted as 05962ac2. The
            // model gives Coachings no dependent entities, so this delete has no foreign key to
            // block it.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("833d1dbc-e0df-488b-90c2-bc18c908c874"));

            // Key f044e80d is the "Morning mindset mastery" coaching; it comes back as f79765ad.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("f044e80d-9644-4d95-9324-ec9f6d7801f0"));

            // Key 606f0fdc is the pause/resume FAQ, recreated as f9f7e976. Nothing in the model
            // references FAQs, so the delete has no dependents to check.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("606f0fdc-2699-4212-88ff-a33942357f02"));

            // Key aff736fa is the time-management FAQ; its replacement is b73685df.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("aff736fa-7609-4189-8f03-f2e9f7a1e82b"));

            // Key b9747ee7 is the "How to add goal?" FAQ; the new key is 712cb9e9.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b9747ee7-b639-4ef2-a35f-66ab9534edc4"));

            // Key 216f3d46 is the "Prioritize tasks" tip, reinserted as 7503f2a0. Tips have no
            // dependents in the model.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("216f3d46-b243-41ba-a542-d6ec76840381"));

            // Key 396fc1ab is the "Use a system" tip; it returns as 1058e3c1.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("396fc1ab-c280-4e9f-b9cf-6217c0121501"));

            // Must run before the UserSettings insert below. The model puts a unique index on
            // UserSettings.UserId, and both the old row and its replacement 7f2de099 belong to
            // user 8a96f558, so inserting first would violate that index.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("800cedc4-b43b-4383-8203-ac8f4d755393"));

            // Removes the Free plan's "Support" detail under key 0f72b507; it returns as 8be071e7.
            // The table name is the lower-case "planDetails" that the model maps, and it must
            // match exactly.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0f72b507-a8fa-4293-8f2b-5b696519b7ec"));

            // Key 18272e54 is the Premium plan's "Export as PDF/Excel" detail; the replacement is
            // 5f908596.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("18272e54-f799-451c-b8c7-442e6df2e029"));

            // Key 25b02550 is the Free plan's "Create 10 categories" detail; it is reinserted as
            // 120f3cc4.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("25b02550-5ba6-4ffc-8877-200f202c1cf7"));

            // Key 27f97494 is the Premium plan's "Schedule unlimited tasks" detail; the new key is
            // 0a30c7ca.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("27f97494-1a65-40ff-8410-13aa9042e8ba"));

            // Key 66bcd4a6 is the Premium plan's "Track unlimited goals and tasks" detail; it
            // comes back as 2cc0aa6a.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("66bcd4a6-9b34-47aa-a243-bbee129fe8be"));

            // Key 7a17664b is the Premium plan's "Support" detail; the replacement is d9524497.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7a17664b-8f2f-4774-9b6c-883813abbe56"));

            // Key 7ac60fa9 is the Premium plan's sub-items detail; it returns as 471d370e.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7ac60fa9-f073-4374-b62f-fa9c3bf577f2"));

            // Key 8a16edbf is the Free plan's "Track 5 goals and tasks" detail; its new key is
            // 6fb5980e.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8a16edbf-9182-42c8-9800-dc3dcd0e135e"));

            // Key c0349903 is the Premium plan's "Premium accent colors" detail; it is recreated
            // as 2868c811.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c0349903-5ad5-4ba2-8cbd-7f9d0bc817db"));

            // Key c1bb97c1 is the Premium plan's "Cloud Backups" detail; the new row uses
            // 21d522e6.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c1bb97c1-7d5c-494a-ab92-111e7ce8d6d5"));

            // Key c246152c is the Free plan's "5 colors" detail; it comes back as f2fe64e2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c246152c-6ad5-4f75-8d69-591be6a7903d"));

            // Key da37bc52 is the Premium plan's custom-categories detail; the replacement is
            // 3db18e81.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("da37bc52-2da0-4675-b6a7-eb5197b008a7"));

            // Key dd1d6d96 is the Free plan's "Create 3 goals and 3 tasks" detail, the thirteenth
            // and last planDetails delete; it returns as b0885ee2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd1d6d96-0dc8-4ce4-aac4-51b513d98013"));

            // Each brace group in the two-dimensional values array is one row, read by position
            // against the columns array. For example, the first row sets Id 40f0ebc8,
            // AppServiceType 0 and Name "Dashboard". All eleven rows use AppServiceType 0 and
            // UserId 8a96f558, the seeded user updated later in Up. AddTicks(7369) adds 7369 ticks
            // of 100 ns, which is 736.9 µs past the whole millisecond, and UpdatedAt is one tick
            // later at 7370.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("40f0ebc8-d663-4e2b-9213-03c7d3b677ff"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7369), "Dashboard", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7370), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("53eed58e-9189-4b12-b3cc-9db0a26962bc"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7415), "Billings", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7416), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("64ca3f83-e7c5-438e-a626-1a277cf63597"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7383), "Goals Category", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7384), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("733bec61-040c-4ee4-aca5-dacaef72dd48"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7421), "Staffs", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7422), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("79b08e60-cbc5-453c-9ce8-177134ec2ac1"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7427), "Faqs", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7428), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8230105e-d898-49ba-ac9f-edbe183db2ee"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7433), "App Settings", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7434), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("9b33060a-3806-4b27-9eea-090061c7db4c"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7397), "Daily Tips", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7398), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a678c6d8-8d8a-4438-b3e6-e1878c721ba6"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7438), "Supports", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7439), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e06c8454-7db7-4641-9afb-0dfbc751edbe"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7377), "Goals", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7378), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e559efd8-07f0-40fa-b9bd-3a8ff1b18535"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7410), "Users", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7411), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ed386e88-2772-4624-b072-33e41b7b3690"), 0, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7389), "Coachings", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7390), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UserId is null in all eight rows, so these categories belong to no user. Each
            // GoalTypeId points at a GoalTypes row that Up only updates and never deletes:
            // aded8bc8 is Spiritual (Prayers, Rituals), 498b4e97 is Mental (Rest, Think), 1d2bc4f4
            // is Physical (Exercise, Health) and 45f76dd7 is Material (Ceramics, Metals). The
            // foreign key is therefore satisfied when this insert runs.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("2c9ee338-4bf6-4d83-9360-05625c9a1742"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7613), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7614), null },
                    { new Guid("501ab00d-c7dc-4fb9-80a3-7dc12ab1aa18"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7601), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7602), null },
                    { new Guid("7e0b8fd5-dc73-4956-9fa3-dade68cb93da"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7705), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7706), null },
                    { new Guid("90a93a17-fa14-44fc-8125-ce82a43c56cd"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593), null },
                    { new Guid("aa94fdf6-dcb6-422b-8718-4f8c5a08b823"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7607), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7608), null },
                    { new Guid("ac6d4532-a6e0-499f-805e-d5792ed27ceb"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7582), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7583), null },
                    { new Guid("dea5ea37-4901-4ad6-a1e0-def9ef44ef4c"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7711), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7712), null },
                    { new Guid("e4f601f6-1e38-4800-b6aa-50f2465b91bd"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7574), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7576), null }
                });

            // In the "Morning mindset mastery" row, StartDate is AddTicks(7762) and EndDate is
            // 7763, so the span is one tick, 100 ns. CreatedAt at 7769 is later than both. The
            // "Reflective journaling" row follows the same pattern with 7772 and 7773.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("05962ac2-7d95-4678-a5c1-6d13777faaec"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7777), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7773), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7772), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7778), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f79765ad-9e1b-4422-8ab0-0f91b47a11b3"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7769), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7763), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7762), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7771), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // DefaultImages rows keep their keys, so only CreatedAt and UpdatedAt change; Path
            // stays as it is. This row is the moneyfinance image in the model seed.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7517), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7518) });

            // Timestamp-only update for the music image row, which moves to ticks 7504 and 7505.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7504), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7505) });

            // Timestamp-only update for the workcareer image row. Here CreatedAt and UpdatedAt are
            // both AddTicks(7514), so the two columns are equal.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514) });

            // Timestamp-only update for the loverelationship image row, at ticks 7498 and 7499.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7498), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7499) });

            // Timestamp-only update for the healthwellness image row, at ticks 7509 and 7510.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7509), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7510) });

            // The three FAQ rows share one Answer string and differ in Question. Each is IsActive
            // true and owned by user 8a96f558.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("712cb9e9-136d-499e-bbf8-06b5f37127dd"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7883), true, "How to add goal?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7884), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b73685df-acef-455d-8065-546aff19609e"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7876), true, "How can I use time management app?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7877), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f9f7e976-c8bc-48c9-b0ca-119358cfe6aa"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7888), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7889), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // GoalTypes are updated in place, not reinserted, because the Categories rows above
            // hold their keys in GoalTypeId. This is the Physical type, and both timestamps are
            // AddTicks(7070).
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070) });

            // Timestamp-only update for the Material goal type, at ticks 7074 and 7075.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7074), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7075) });

            // Timestamp-only update for the Mental goal type, at ticks 7066 and 7067.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7066), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7067) });

            // Timestamp-only update for the Spiritual goal type, at ticks 7061 and 7062.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7061), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7062) });

            // Sets the Premium plan's Description to "30 days subscription". Amount 100 and
            // Duration 30 are not in the column list and stay as they are. Because the key does
            // not change, Payments.PlanId and the planDetails rows inserted below keep pointing at
            // this plan.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "Description", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7134), "30 days subscription", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7136) });

            // Sets the Free plan's Description to "Lifetime", leaving Amount 0 and Duration 30
            // unchanged.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "Description", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7142), "Lifetime", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7143) });

            // PublishTime is TimeSpan(0,0,0,0,0), a zero-length time of day. In each row,
            // PublishDate comes a few ticks before CreatedAt; for "Prioritize tasks" it is 7814
            // against 7828, 14 ticks or 1.4 µs earlier.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1058e3c1-0955-4c4f-b541-2855ceb8dec0"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7831), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("7503f2a0-1a7a-4325-a548-fc7fa25b9fe8"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7828), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7814), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7830), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // This is the role that the seeded user's UserRoleId points at, so it is updated
            // rather than replaced. Its timestamps use the 476 ms group, the same group as the
            // Users update below, not the 969 ms group of the other rows.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5647), new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5648) });

            // Single-row form, so values is a flat object array matched by position against the
            // fourteen columns. It depends on the earlier delete of 800cedc4 for the reason given
            // there. LicenseDetails is an empty string, and SubTitle holds several paragraphs
            // separated by \r\n\r\n.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("7f2de099-9e5c-4482-88c0-1698453c764e"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7931), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7933), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Only CreatedAt, Password and UpdatedAt change. Email, Name, Status, UserRoleId and
            // the key stay the same, so every seeded row above that carries UserId 8a96f558 still
            // resolves to this user.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6311), "<ADMIN_PASSWORD_HASH>", new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6312) });

            // Thirteen detail rows, listed by Id rather than grouped by plan. Eight carry PlanId
            // 1ce5f5a2 (Premium) and five carry 467c22e1 (Free). Both plans were only updated
            // above, so the foreign key targets exist.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("0a30c7ca-a2ae-4a27-ac02-ebe40e27e7df"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7252), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7253) },
                    { new Guid("120f3cc4-6c52-43bd-ae9d-7e656b325131"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7289), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7290) },
                    { new Guid("21d522e6-f6d6-4355-8d3c-654c002db33c"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7263), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7263) },
                    { new Guid("2868c811-0c41-466a-ab38-a016a081cb91"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7247), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7247) },
                    { new Guid("2cc0aa6a-3c99-4a7f-ae7d-e568a0650969"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7216), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7217) },
                    { new Guid("3db18e81-14bc-4d0b-98b5-0a0fd94b6fe1"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7241), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7242) },
                    { new Guid("471d370e-2775-403a-a571-871b6a4727a9"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7223), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7224) },
                    { new Guid("5f908596-3540-4300-9389-fff485dc98e1"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7257), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7258) },
                    { new Guid("6fb5980e-7e42-4b4d-b520-4114d0342fef"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7275), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7275) },
                    { new Guid("8be071e7-d3fd-4c89-a0ab-07ff8ace8f4f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7298), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7299) },
                    { new Guid("b0885ee2-7f9a-46c1-9aaa-314bf904d27c"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7280), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7281) },
                    { new Guid("d9524497-122d-4019-9271-ea83f168765d"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7268), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7268) },
                    { new Guid("f2fe64e2-e488-4ff9-abf3-a5fcfad2e8ef"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7294), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7294) }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts by removing the rows Up inserted; otherwise reinserting the old keys
            // would leave two rows for each service name. Removes the "Dashboard" app service
            // 40f0ebc8, which is restored below as d3c7a420. As in Up, the model's cascade from
            // AppServices removes any Permissions rows that point at these keys.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("40f0ebc8-d663-4e2b-9213-03c7d3b677ff"));

            // New key 53eed58e is "Billings"; Down restores it as ef0e2f61.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("53eed58e-9189-4b12-b3cc-9db0a26962bc"));

            // New key 64ca3f83 is "Goals Category"; it goes back to 1e43b82c.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("64ca3f83-e7c5-438e-a626-1a277cf63597"));

            // New key 733bec61 is "Staffs"; it is restored as 50139f0e.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("733bec61-040c-4ee4-aca5-dacaef72dd48"));

            // New key 79b08e60 is "Faqs"; it goes back to 8452e7f4.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("79b08e60-cbc5-453c-9ce8-177134ec2ac1"));

            // New key 8230105e is "App Settings"; Down reinserts it as 72ef0cf2.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8230105e-d898-49ba-ac9f-edbe183db2ee"));

            // New key 9b33060a is "Daily Tips"; it returns to 8c4baeaf.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9b33060a-3806-4b27-9eea-090061c7db4c"));

            // New key a678c6d8 is "Supports"; it is restored as 787af9cf.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a678c6d8-8d8a-4438-b3e6-e1878c721ba6"));

            // New key e06c8454 is "Goals"; it goes back to 20688ddf.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e06c8454-7db7-4641-9afb-0dfbc751edbe"));

            // New key e559efd8 is "Users"; Down restores it as 86e802b1.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e559efd8-07f0-40fa-b9bd-3a8ff1b18535"));

            // New key ed386e88 is "Coachings", the eleventh and last AppServices delete in Down;
            // it returns to 72e34a8c.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ed386e88-2772-4624-b072-33e41b7b3690"));

            // Removes the "Health" category 2c9ee338, which goes back to 98888d60. The optional
            // Goals.CategoryId constraint blocks this delete if any Goal has been linked to one of
            // the new category keys.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("2c9ee338-4bf6-4d83-9360-05625c9a1742"));

            // New key 501ab00d is "Think"; it is restored as ed1952b9.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("501ab00d-c7dc-4fb9-80a3-7dc12ab1aa18"));

            // New key 7e0b8fd5 is "Ceramics"; it goes back to 26c96cfa.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("7e0b8fd5-dc73-4956-9fa3-dade68cb93da"));

            // New key 90a93a17 is "Rest"; Down reinserts it as 765fc39a.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("90a93a17-fa14-44fc-8125-ce82a43c56cd"));

            // New key aa94fdf6 is "Exercise"; it returns to 482ddf03.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("aa94fdf6-dcb6-422b-8718-4f8c5a08b823"));

            // New key ac6d4532 is "Rituals"; it is restored as 6c8120f5.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ac6d4532-a6e0-499f-805e-d5792ed27ceb"));

            // New key dea5ea37 is "Metals"; it goes back to 002fff0a.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dea5ea37-4901-4ad6-a1e0-def9ef44ef4c"));

            // New key e4f601f6 is "Prayers", the last Categories delete; it returns to ab471e02.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e4f601f6-1e38-4800-b6aa-50f2465b91bd"));

            // New key 05962ac2 is "Reflective journaling"; Down restores it as 833d1dbc.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("05962ac2-7d95-4678-a5c1-6d13777faaec"));

            // New key f79765ad is "Morning mindset mastery"; it goes back to f044e80d.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("f79765ad-9e1b-4422-8ab0-0f91b47a11b3"));

            // New key 712cb9e9 is the add-goal FAQ; it returns to b9747ee7.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("712cb9e9-136d-499e-bbf8-06b5f37127dd"));

            // New key b73685df is the time-management FAQ; it is restored as aff736fa.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b73685df-acef-455d-8065-546aff19609e"));

            // New key f9f7e976 is the pause/resume FAQ; it goes back to 606f0fdc.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("f9f7e976-c8bc-48c9-b0ca-119358cfe6aa"));

            // New key 1058e3c1 is the "Use a system" tip; Down reinserts it as 396fc1ab.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("1058e3c1-0955-4c4f-b541-2855ceb8dec0"));

            // New key 7503f2a0 is the "Prioritize tasks" tip; it returns to 216f3d46.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("7503f2a0-1a7a-4325-a548-fc7fa25b9fe8"));

            // Has to come before the UserSettings insert in Down. Both rows belong to user
            // 8a96f558, and the unique index on UserId allows only one of them at a time.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("7f2de099-9e5c-4482-88c0-1698453c764e"));

            // New key 0a30c7ca is the Premium "Schedule unlimited tasks" detail; it goes back to
            // 27f97494.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0a30c7ca-a2ae-4a27-ac02-ebe40e27e7df"));

            // New key 120f3cc4 is the Free "Create 10 categories" detail; it is restored as
            // 25b02550.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("120f3cc4-6c52-43bd-ae9d-7e656b325131"));

            // New key 21d522e6 is the Premium "Cloud Backups" detail; it returns to c1bb97c1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("21d522e6-f6d6-4355-8d3c-654c002db33c"));

            // New key 2868c811 is the Premium accent-colors detail; Down reinserts it as c0349903.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("2868c811-0c41-466a-ab38-a016a081cb91"));

            // New key 2cc0aa6a is the Premium "Track unlimited goals and tasks" detail; it goes
            // back to 66bcd4a6.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("2cc0aa6a-3c99-4a7f-ae7d-e568a0650969"));

            // New key 3db18e81 is the Premium custom-categories detail; it is restored as
            // da37bc52.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("3db18e81-14bc-4d0b-98b5-0a0fd94b6fe1"));

            // New key 471d370e is the Premium sub-items detail; it returns to 7ac60fa9.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("471d370e-2775-403a-a571-871b6a4727a9"));

            // New key 5f908596 is the Premium export detail; it goes back to 18272e54.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5f908596-3540-4300-9389-fff485dc98e1"));

            // New key 6fb5980e is the Free "Track 5 goals and tasks" detail; it is restored as
            // 8a16edbf.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6fb5980e-7e42-4b4d-b520-4114d0342fef"));

            // New key 8be071e7 is the Free "Support" detail; Down reinserts it as 0f72b507.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8be071e7-d3fd-4c89-a0ab-07ff8ace8f4f"));

            // New key b0885ee2 is the Free "Create 3 goals and 3 tasks" detail; it returns to
            // dd1d6d96.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b0885ee2-7f9a-46c1-9aaa-314bf904d27c"));

            // New key d9524497 is the Premium "Support" detail; it goes back to 7a17664b.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d9524497-122d-4019-9271-ea83f168765d"));

            // New key f2fe64e2 is the Free "5 colors" detail, the thirteenth planDetails delete;
            // it is restored as c246152c.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("f2fe64e2-e488-4ff9-abf3-a5fcfad2e8ef"));

            // Reinserts the eleven services under their earlier keys and timestamps, with the same
            // names, type 0 and owner 8a96f558 as Up. Permissions rows removed by the cascade are
            // not part of this insert. In each row UpdatedAt is CreatedAt or one tick after it;
            // for "Dashboard" they are 1770 and 1771.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1e43b82c-1905-47fa-a398-62d8ad3163c3"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1788), "Goals Category", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1788), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("20688ddf-e258-4e98-8fce-d26ee4b77a5c"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1780), "Goals", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1780), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("50139f0e-d3f0-4cdf-9499-5e66cd43d6f2"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1820), "Staffs", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1821), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("72e34a8c-2a57-45aa-aca3-7f0b30d119c5"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1793), "Coachings", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1794), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("72ef0cf2-202d-4f6a-a278-c6cdf40e6e03"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1831), "App Settings", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1832), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("787af9cf-8c82-4784-912a-8a29b467c5de"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1837), "Supports", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1838), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8452e7f4-7bd2-416c-80cb-42e34ea94814"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1826), "Faqs", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1827), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("86e802b1-e088-4261-b054-daa884115cb5"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1804), "Users", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1805), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8c4baeaf-33f1-4f0d-b4e5-dfaaf96e1ed1"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1799), "Daily Tips", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1799), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d3c7a420-33b0-448b-aeaa-c06a1fa55ae4"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1770), "Dashboard", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1771), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ef0e2f61-fe96-44a4-b5b9-b50ac2c850dc"), 0, new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1814), "Billings", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1815), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Same eight categories and the same GoalTypeId pairings as in Up, back under the
            // earlier keys, with UserId null. The GoalTypes rows still exist at this point,
            // because Down only updates their timestamps.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("002fff0a-af4f-44e8-a0b9-4d6ee8ff2107"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2076), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2077), null },
                    { new Guid("26c96cfa-db2d-42da-ad96-7037a3355053"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2069), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2070), null },
                    { new Guid("482ddf03-4d7c-4690-a747-c57593339198"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2055), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2056), null },
                    { new Guid("6c8120f5-2dfc-4a63-bb32-022a1cfec468"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2033), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2033), null },
                    { new Guid("765fc39a-582f-4c61-a5a2-d9ff0a81dfdf"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2038), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2039), null },
                    { new Guid("98888d60-4451-47b7-ab66-00034ce4ef59"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2061), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2062), null },
                    { new Guid("ab471e02-9b8e-40b2-ac8b-04785b6174b5"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2021), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2023), null },
                    { new Guid("ed1952b9-e07f-4a57-947c-eb2a1623eac9"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2049), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2050), null }
                });

            // In the restored "Morning mindset mastery" row, StartDate and EndDate are both
            // AddTicks(2127), a zero-length span. The "Reflective journaling" row spans one tick,
            // from 2136 to 2137.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("833d1dbc-e0df-488b-90c2-bc18c908c874"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2141), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2137), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2136), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2145), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f044e80d-9644-4d95-9324-ec9f6d7801f0"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2134), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2127), "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2127), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2135), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the moneyfinance image row's earlier timestamps; the key and Path are
            // untouched.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1929), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1930) });

            // Restores the music image row's earlier timestamps, ticks 1915 and 1916.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1915), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1916) });

            // Restores the workcareer image row's earlier timestamps, ticks 1924 and 1925.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1924), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1925) });

            // Restores the loverelationship image row's timestamps. Here CreatedAt is 1902 and
            // UpdatedAt is 1906, four ticks or 400 ns apart.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1902), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1906) });

            // Restores the healthwellness image row's earlier timestamps, ticks 1919 and 1920.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1919), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1920) });

            // The same three questions and shared Answer text as in Up, back under the earlier FAQ
            // keys.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("606f0fdc-2699-4212-88ff-a33942357f02"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2246), true, "How do I pause/resume my task?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2247), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("aff736fa-7609-4189-8f03-f2e9f7a1e82b"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2235), true, "How can I use time management app?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2236), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b9747ee7-b639-4ef2-a35f-66ab9534edc4"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2241), true, "How to add goal?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2242), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the Physical goal type's earlier timestamps. The row is updated rather than
            // deleted because the restored categories reference it.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1456), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1457) });

            // Restores the Material goal type's timestamps; both columns are AddTicks(1461).
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1461), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1461) });

            // Restores the Mental goal type's timestamps, ticks 1452 and 1453.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1452), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1453) });

            // Restores the Spiritual goal type's timestamps, ticks 1446 and 1447.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1446), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1447) });

            // Puts the Premium plan's Description back to "One-time purchase"; Amount and Duration
            // are not touched.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "Description", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1522), "One-time purchase", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1523) });

            // Puts the Free plan's Description back to "30 days trail", spelled exactly as in the
            // code.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "Description", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1532), "30 days trail", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1532) });

            // Reinserts both tips under their earlier keys with a zero PublishTime. PublishDate
            // again precedes CreatedAt; for "Use a system" it is 2188 against 2200.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("216f3d46-b243-41ba-a542-d6ec76840381"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2185), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2177), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2187), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("396fc1ab-c280-4e9f-b9cf-6217c0121501"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2200), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2188), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2201), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the role's earlier timestamps. They use the 147 ms group, the same group as
            // the Users restore below.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(318), new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(319) });

            // Restores the single UserSettings row under key 800cedc4 with the same text and flags
            // as Up. It relies on the delete of 7f2de099 above to keep UserId unique.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("800cedc4-b43b-4383-8203-ac8f4d755393"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2286), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2288), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Restores the seeded user's earlier Password and timestamps. CreatedAt and UpdatedAt
            // are both AddTicks(651); all other user columns keep the values Up left.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(651), "<PREVIOUS_ADMIN_PASSWORD_HASH>", new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(651) });

            // Reinserts the thirteen plan details under their earlier keys: eight for Premium
            // 1ce5f5a2 and five for Free 467c22e1. These are the same descriptions Up inserted, so
            // only the keys and timestamps differ.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("0f72b507-a8fa-4293-8f2b-5b696519b7ec"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1715), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1716) },
                    { new Guid("18272e54-f799-451c-b8c7-442e6df2e029"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1669), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1670) },
                    { new Guid("25b02550-5ba6-4ffc-8877-200f202c1cf7"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1698), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1699) },
                    { new Guid("27f97494-1a65-40ff-8410-13aa9042e8ba"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1664), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1665) },
                    { new Guid("66bcd4a6-9b34-47aa-a243-bbee129fe8be"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1620), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1621) },
                    { new Guid("7a17664b-8f2f-4774-9b6c-883813abbe56"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1682), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1683) },
                    { new Guid("7ac60fa9-f073-4374-b62f-fa9c3bf577f2"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1627), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1628) },
                    { new Guid("8a16edbf-9182-42c8-9800-dc3dcd0e135e"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1688), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1689) },
                    { new Guid("c0349903-5ad5-4ba2-8cbd-7f9d0bc817db"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1659), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1659) },
                    { new Guid("c1bb97c1-7d5c-494a-ab92-111e7ce8d6d5"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1676), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1677) },
                    { new Guid("c246152c-6ad5-4f75-8d69-591be6a7903d"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1708), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1709) },
                    { new Guid("da37bc52-2da0-4675-b6a7-eb5197b008a7"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1636), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1637) },
                    { new Guid("dd1d6d96-0dc8-4ce4-aac4-51b513d98013"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1693), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1694) }
                });
        }
    }
}
