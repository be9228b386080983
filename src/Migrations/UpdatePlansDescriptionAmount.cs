/*
 * Swaps the seeded reference rows of several tables for copies with new Guid keys and fresh
 * timestamps, and can undo the swap. Up first deletes each old seed row by its key. It then
 * inserts the same content under new keys, rewrites CreatedAt and UpdatedAt on rows it keeps, sets
 * Duration to 0 on one plan and overwrites one user's Password. Down is the mirror image: it
 * deletes every row Up inserted, then re-inserts the old keys and values, including Duration 30
 * and the earlier Password. The GoalTypes, Plans and Users keys that inserted rows point to belong
 * to rows this migration only updates and never inserts, so those rows must already exist before
 * either method runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdatePlansDescriptionAmount : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the old AppServices seed row that Down re-inserts as "Dashboard". Up runs
            // every delete before any insert, so an old copy and its new-keyed twin with the same
            // content never exist in the table at the same time.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("40f0ebc8-d663-4e2b-9213-03c7d3b677ff"));

            // Removes the old "Billings" service row. Its replacement, with the same name and
            // AppServiceType 0, is inserted below under a different key.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("53eed58e-9189-4b12-b3cc-9db0a26962bc"));

            // Removes the old "Goals Category" service row. Down puts it back with the same key,
            // so keys must stay paired between the two methods when this file is edited.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("64ca3f83-e7c5-438e-a626-1a277cf63597"));

            // Removes the old "Staffs" service row. The new "Staffs" row below carries the same
            // UserId, so ownership is unchanged and only the key and timestamps move.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("733bec61-040c-4ee4-aca5-dacaef72dd48"));

            // Removes the old "Faqs" service row, which is one of the eleven AppServices rows
            // replaced here.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("79b08e60-cbc5-453c-9ce8-177134ec2ac1"));

            // Removes the old "App Settings" service row. A key that is deleted here without a
            // matching insert in Down would be lost for good on rollback, so each of the eleven
            // AppServices deletes has a matching insert there.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8230105e-d898-49ba-ac9f-edbe183db2ee"));

            // Removes the old "Daily Tips" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9b33060a-3806-4b27-9eea-090061c7db4c"));

            // Removes the old "Supports" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a678c6d8-8d8a-4438-b3e6-e1878c721ba6"));

            // Removes the old "Goals" service row. Down re-inserts it with its old timestamps.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e06c8454-7db7-4641-9afb-0dfbc751edbe"));

            // Removes the old "Users" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e559efd8-07f0-40fa-b9bd-3a8ff1b18535"));

            // Removes the old "Coachings" service row, the last of the eleven AppServices deletes.
            // Up inserts exactly eleven AppServices rows later, one per name.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ed386e88-2772-4624-b072-33e41b7b3690"));

            // Starts removing the eight old Categories rows, here the one named "Health" under the
            // physical goal type. Categories are not referenced by any other row in this
            // migration, so the order of these deletes does not matter.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("2c9ee338-4bf6-4d83-9360-05625c9a1742"));

            // Removes the old category named "Think". Its Description reads "Rituals Mental
            // Category", and both the old and the new copy keep that same pairing.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("501ab00d-c7dc-4fb9-80a3-7dc12ab1aa18"));

            // Removes the old "Ceramics" category, one of the two rows under the material goal
            // type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("7e0b8fd5-dc73-4956-9fa3-dade68cb93da"));

            // Removes the old "Rest" category under the mental goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("90a93a17-fa14-44fc-8125-ce82a43c56cd"));

            // Removes the old "Exercise" category, which shares its goal type and image with
            // "Health".
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("aa94fdf6-dcb6-422b-8718-4f8c5a08b823"));

            // Removes the old "Rituals" category under the spiritual goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ac6d4532-a6e0-499f-805e-d5792ed27ceb"));

            // Removes the old "Metals" category, the second row under the material goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dea5ea37-4901-4ad6-a1e0-def9ef44ef4c"));

            // Removes the old "Prayers" category. After this delete none of the eight old category
            // keys remain, and all eight come back only through Down.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e4f601f6-1e38-4800-b6aa-50f2465b91bd"));

            // Removes the old "Reflective journaling" coaching row. The new copy below keeps its
            // Description, Image and owner.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("05962ac2-7d95-4678-a5c1-6d13777faaec"));

            // Removes the old "Morning mindset mastery" coaching row, the second of two Coachings
            // rows replaced.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("f79765ad-9e1b-4422-8ab0-0f91b47a11b3"));

            // Removes the old FAQ row with the question "How to add goal?". The three FAQ deletes
            // and the three FAQ inserts pair by question text, not by key.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("712cb9e9-136d-499e-bbf8-06b5f37127dd"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b73685df-acef-455d-8065-546aff19609e"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("f9f7e976-c8bc-48c9-b0ca-119358cfe6aa"));

            // Removes the old "Use a system" tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("1058e3c1-0955-4c4f-b541-2855ceb8dec0"));

            // Removes the old "Prioritize tasks" tip. Down re-inserts both tips with PublishTime
            // set to a zero TimeSpan, as Up does.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("7503f2a0-1a7a-4325-a548-fc7fa25b9fe8"));

            // Removes the single old UserSettings row. Up inserts exactly one replacement row, so
            // the table holds one seed row before and after the migration.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("7f2de099-9e5c-4482-88c0-1698453c764e"));

            // Starts removing the thirteen old planDetails rows, here "Schedule unlimited tasks"
            // under plan 1ce5f5a2. The parent Plans rows are only updated, never deleted, so these
            // child rows can go in any order.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0a30c7ca-a2ae-4a27-ac02-ebe40e27e7df"));

            // Removes the old "Create 10 categories" detail, which belongs to plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("120f3cc4-6c52-43bd-ae9d-7e656b325131"));

            // Removes the old "Cloud Backups" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("21d522e6-f6d6-4355-8d3c-654c002db33c"));

            // Removes the old "Premium accent colors" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("2868c811-0c41-466a-ab38-a016a081cb91"));

            // Removes the old "Track unlimited goals and tasks" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("2cc0aa6a-3c99-4a7f-ae7d-e568a0650969"));

            // Removes the old "Created unlimited custom categories" detail of plan 1ce5f5a2. The
            // new copy keeps that exact wording.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("3db18e81-14bc-4d0b-98b5-0a0fd94b6fe1"));

            // Removes the old "Create goals and tasks with sub-items" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("471d370e-2775-403a-a571-871b6a4727a9"));

            // Removes the old "Export as PDF/Excel" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5f908596-3540-4300-9389-fff485dc98e1"));

            // Removes the old "Track 5 goals and tasks" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6fb5980e-7e42-4b4d-b520-4114d0342fef"));

            // Removes the old "Support" detail of plan 467c22e1. The two "Support" rows differ
            // only by PlanId, so this one must be matched to the 467c22e1 plan when pairing keys.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8be071e7-d3fd-4c89-a0ab-07ff8ace8f4f"));

            // Removes the old "Create 3 goals and 3 tasks with sub-items" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b0885ee2-7f9a-46c1-9aaa-314bf904d27c"));

            // Removes the old "Support" detail of plan 1ce5f5a2, the twin of the one two deletes
            // above.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d9524497-122d-4019-9271-ea83f168765d"));

            // Removes the last old planDetails row, "5 colors" of plan 467c22e1. That makes
            // thirteen deletes: eight under 1ce5f5a2 and five under 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("f2fe64e2-e488-4ff9-abf3-a5fcfad2e8ef"));

            // Inserts the eleven new AppServices rows, each with six values lined up in the order
            // of the columns array. Each row has AppServiceType 0 and the same UserId. The
            // timestamps are built from whole milliseconds plus ticks of 100 nanoseconds: for
            // "Staffs", 843 ms plus AddTicks(9404) gives a fractional second of .8439404. Each
            // UpdatedAt is 0 to 4 ticks after its CreatedAt.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1708af37-88d3-4902-8515-881f6a8965d7"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9404), "Staffs", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9405), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5067470d-96a8-4253-b645-09c5afd2b948"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9420), "Supports", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9421), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8495128b-fa43-4ebb-b2c2-d5f61a7baa1a"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9359), "Dashboard", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9361), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("89c2c7be-8923-4e94-9876-956a5b2ca7f2"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9385), "Daily Tips", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9386), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("91754eda-f25a-487d-bac7-38a7dac10d28"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9390), "Users", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9391), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("94271737-c158-4d9c-9286-1eef10bfc610"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9380), "Coachings", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9381), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("95a20dea-1124-404a-b874-94bffe19396d"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9409), "Faqs", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9410), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("96230a4c-f126-4102-98a5-6cef68f5e26c"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9415), "App Settings", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9416), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("bad00981-de07-4a99-b61f-77fa7c9879e0"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9399), "Billings", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9400), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("cd345020-c18e-4848-ac93-30e6547f5ffc"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9367), "Goals", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9367), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d6e58e9b-6f5a-4939-b82a-78780f6ee37b"), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9372), "Goals Category", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9376), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Inserts the eight new Categories rows with ten values each. There are two categories
            // per GoalTypeId, across the four GoalTypes rows that are updated further down. UserId
            // is null and IsDefaultImage is true on every row, and Image holds a full URL. Insert
            // order within the batch has no effect, because no category refers to another.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("16a40574-5403-43a8-86ea-7fd8e4a95659"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9623), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9624), null },
                    { new Guid("1ccbc538-99ec-47ac-9870-b256aa6ded25"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9545), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9546), null },
                    { new Guid("839fd154-b2e7-48e6-997a-f659efa5765f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9552), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9553), null },
                    { new Guid("846c268f-0627-4e80-85e5-9869a12c5bf9"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9559), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9559), null },
                    { new Guid("89273f2f-3594-46bb-857d-d8fa14b6c7ec"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9590), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9591), null },
                    { new Guid("a5a1fcc5-1fef-4a1e-8dd7-8e4c09a11092"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9572), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9572), null },
                    { new Guid("d2652bfc-da61-4382-b0ff-5bf5a0ae1409"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9585), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9585), null },
                    { new Guid("f4daaa89-e2c1-4603-98f7-ba979c6257bc"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9580), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9580), null }
                });

            // Inserts the two new Coachings rows. StartDate and EndDate are fixed instants a few
            // ticks before CreatedAt. In the first row both are AddTicks(9679), a span of zero; in
            // the second, EndDate (9670) is one tick after StartDate (9669).
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0145a8a0-e238-4e0d-8a89-280228e2e6f6"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9683), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9679), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9679), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9684), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("4c5bcbd8-de66-4286-b042-417f616a842a"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9676), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9670), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9669), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9677), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Rewrites only CreatedAt and UpdatedAt on an existing DefaultImages row. The key
            // stays the same, so nothing that points at it has to change. Down writes back the
            // earlier stamps.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9507), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9507) });

            // Second of the five DefaultImages timestamp updates. UpdatedAt (9493) is 4 ticks
            // after CreatedAt (9489).
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9489), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9493) });

            // Third DefaultImages timestamp update. Both columns get the same instant, at tick
            // 9503.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9503), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9503) });

            // Fourth DefaultImages timestamp update. Because UpdateData targets a single key, it
            // changes no rows if that key is absent.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9484), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9484) });

            // Last of the five DefaultImages timestamp updates, with both columns at tick 9499.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9499), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9499) });

            // Inserts the three new FAQs rows, all active and all owned by the same user. All
            // three share one Answer string and differ only by Question, key and timestamps.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("01c0b35a-4538-4194-b33a-0b9f4675d1f8"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9773), true, "How can I use time management app?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9774), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5761d7ac-36c8-463a-ab8f-8321b2677cbe"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9785), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9785), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b8b75c58-850d-4e3b-a18f-e0d64c75665c"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9780), true, "How to add goal?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9781), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Refreshes the timestamps of the GoalTypes row that the "Health" and "Exercise"
            // categories point to. Its key is unchanged, so the GoalTypeId values inserted above
            // still match it.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9047), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9048) });

            // Refreshes the timestamps of the goal type used by "Metals" and "Ceramics".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9051), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9052) });

            // Refreshes the timestamps of the goal type used by "Rest" and "Think".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9043), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9043) });

            // Refreshes the timestamps of the goal type used by "Prayers" and "Rituals". That
            // makes four GoalTypes updates, one for each distinct GoalTypeId in the Categories
            // insert.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9038), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9038) });

            // Refreshes the timestamps of plan 1ce5f5a2, which keeps its key so that the eight
            // planDetails rows inserted for it still point to it.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9118), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9119) });

            // Sets Duration on plan 467c22e1 besides its timestamps. Values line up with the
            // three-entry columns array, so the middle value 0 goes to Duration. Down restores 30
            // in the same slot, which makes this the only content change to Plans.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "Duration", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9124), 0, new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9125) });

            // Inserts the two new Tips rows. PublishTime is new TimeSpan(0, 0, 0, 0, 0), a zero
            // span. PublishDate comes a few ticks before CreatedAt: 9742 − 9733 = 9 ticks for "Use
            // a system" and 9730 − 9719 = 11 for "Prioritize tasks".
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0f18310f-4ea8-433c-8e45-7fbd9d6cdef9"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9742), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9733), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9743), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("81490761-31d5-4c62-bfcc-475e63aa4f0f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9730), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9719), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9731), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Refreshes the UserRoles row's timestamps. Its stamps, like the Users row's, use 267
            // ms rather than the 843 ms used by every other row in Up.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(6747), new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(6748) });

            // Inserts the one new UserSettings row with a flat object[], because it is a single
            // row rather than a 2-D batch. Values map by position to the fourteen column names,
            // which must match the schema spelling exactly, including "ApplciationName". For
            // example, the long about-the-app text is the tenth value and so lands in SubTitle,
            // while "License" is the second and lands in AboutApp.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("e185ffea-c954-44a6-919c-17a9e4490344"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9824), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Dana Holloway\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9826), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Overwrites Password and both timestamps on an existing Users row. Its key equals the
            // UserId on every row this method inserts into AppServices, Coachings, FAQs, Tips and
            // UserSettings. Down writes back the Password value held before this migration.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(7186), "<SUPERADMIN_PASSWORD_HASH>", new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(7187) });

            // Inserts the thirteen new planDetails rows, each tied through PlanId to one of the
            // two plans updated above: eight for 1ce5f5a2 and five for 467c22e1, the same split as
            // the deleted rows. Descriptions match the old set one for one.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("08da1ba9-e283-45f2-bc46-be83cc87aacb"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9259), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9259) },
                    { new Guid("18c8d4ec-e979-422c-be34-29888852381f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9295), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9298) },
                    { new Guid("1f02ab4a-23ec-43fc-9884-232e42c0bd4b"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9225), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9226) },
                    { new Guid("49542cf2-29a1-4a5e-a934-5c0c4b37bfb9"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9263), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9264) },
                    { new Guid("50f284f4-cb45-4133-b844-45653fc7d523"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9250), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9251) },
                    { new Guid("5b8ee117-7fca-4fc5-8ffc-735ef3294090"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9302), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9302) },
                    { new Guid("5d9882f8-84c0-40b8-854f-9cb6435a9979"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9272), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9273) },
                    { new Guid("9008a67b-2ecb-4537-b7a4-3dad9667ba5d"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9287), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9287) },
                    { new Guid("91b6d2f5-71b3-4205-8bb7-fc9e9e220c61"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9268), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9268) },
                    { new Guid("95ee4679-8b7c-430e-96d9-5c94afa8ef3b"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9277), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9278) },
                    { new Guid("aa84b985-c451-4ab5-9f38-fac6ed843278"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9281), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9282) },
                    { new Guid("bd62ec3b-458e-47bb-a418-d150444abb7b"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9220), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9221) },
                    { new Guid("e0f1a684-90b6-4285-a3f9-a058bb422821"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9209), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9210) }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Starts undoing Up: removes the new "Staffs" service row. Down deletes every new key
            // before re-inserting the old ones, so no service name appears twice at any point.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1708af37-88d3-4902-8515-881f6a8965d7"));

            // Removes the new "Supports" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5067470d-96a8-4253-b645-09c5afd2b948"));

            // Removes the new "Dashboard" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8495128b-fa43-4ebb-b2c2-d5f61a7baa1a"));

            // Removes the new "Daily Tips" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("89c2c7be-8923-4e94-9876-956a5b2ca7f2"));

            // Removes the new "Users" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("91754eda-f25a-487d-bac7-38a7dac10d28"));

            // Removes the new "Coachings" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("94271737-c158-4d9c-9286-1eef10bfc610"));

            // Removes the new "Faqs" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("95a20dea-1124-404a-b874-94bffe19396d"));

            // Removes the new "App Settings" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("96230a4c-f126-4102-98a5-6cef68f5e26c"));

            // Removes the new "Billings" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("bad00981-de07-4a99-b61f-77fa7c9879e0"));

            // Removes the new "Goals" service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("cd345020-c18e-4848-ac93-30e6547f5ffc"));

            // Removes the new "Goals Category" service row. That makes eleven deletes, matching
            // the eleven rows Up inserted.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d6e58e9b-6f5a-4939-b82a-78780f6ee37b"));

            // Removes the new "Metals" category. The Categories deletes, like the others in Down,
            // are listed by key rather than by name.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("16a40574-5403-43a8-86ea-7fd8e4a95659"));

            // Removes the new "Prayers" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("1ccbc538-99ec-47ac-9870-b256aa6ded25"));

            // Removes the new "Rituals" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("839fd154-b2e7-48e6-997a-f659efa5765f"));

            // Removes the new "Rest" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("846c268f-0627-4e80-85e5-9869a12c5bf9"));

            // Removes the new "Ceramics" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("89273f2f-3594-46bb-857d-d8fa14b6c7ec"));

            // Removes the new "Think" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a5a1fcc5-1fef-4a1e-8dd7-8e4c09a11092"));

            // Removes the new "Health" category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d2652bfc-da61-4382-b0ff-5bf5a0ae1409"));

            // Removes the new "Exercise" category, the eighth and last Categories delete.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("f4daaa89-e2c1-4603-98f7-ba979c6257bc"));

            // Removes the new "Reflective journaling" coaching row.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("0145a8a0-e238-4e0d-8a89-280228e2e6f6"));

            // Removes the new "Morning mindset mastery" coaching row.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("4c5bcbd8-de66-4286-b042-417f616a842a"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("01c0b35a-4538-4194-b33a-0b9f4675d1f8"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("5761d7ac-36c8-463a-ab8f-8321b2677cbe"));

            // Removes the new FAQ "How to add goal?".
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b8b75c58-850d-4e3b-a18f-e0d64c75665c"));

            // Removes the new "Use a system" tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("0f18310f-4ea8-433c-8e45-7fbd9d6cdef9"));

            // Removes the new "Prioritize tasks" tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("81490761-31d5-4c62-bfcc-475e63aa4f0f"));

            // Removes the UserSettings row Up inserted. The old one is inserted again below, so
            // the table again holds one seed row.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("e185ffea-c954-44a6-919c-17a9e4490344"));

            // Starts removing the thirteen planDetails rows Up added, here "Schedule unlimited
            // tasks" of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("08da1ba9-e283-45f2-bc46-be83cc87aacb"));

            // Removes the new "5 colors" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("18c8d4ec-e979-422c-be34-29888852381f"));

            // Removes the new "Created unlimited custom categories" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1f02ab4a-23ec-43fc-9884-232e42c0bd4b"));

            // Removes the new "Export as PDF/Excel" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("49542cf2-29a1-4a5e-a934-5c0c4b37bfb9"));

            // Removes the new "Premium accent colors" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("50f284f4-cb45-4133-b844-45653fc7d523"));

            // Removes the new "Support" detail that belongs to plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5b8ee117-7fca-4fc5-8ffc-735ef3294090"));

            // Removes the new "Support" detail that belongs to plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5d9882f8-84c0-40b8-854f-9cb6435a9979"));

            // Removes the new "Create 10 categories" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9008a67b-2ecb-4537-b7a4-3dad9667ba5d"));

            // Removes the new "Cloud Backups" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("91b6d2f5-71b3-4205-8bb7-fc9e9e220c61"));

            // Removes the new "Track 5 goals and tasks" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("95ee4679-8b7c-430e-96d9-5c94afa8ef3b"));

            // Removes the new "Create 3 goals and 3 tasks with sub-items" detail of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("aa84b985-c451-4ab5-9f38-fac6ed843278"));

            // Removes the new "Create goals and tasks with sub-items" detail of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("bd62ec3b-458e-47bb-a418-d150444abb7b"));

            // Removes the last new planDetails row, "Track unlimited goals and tasks". After it,
            // none of the keys Up inserted remain, so the old keys below can be inserted.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e0f1a684-90b6-4285-a3f9-a058bb422821"));

            // Re-inserts the eleven old AppServices rows under the keys Up deleted. Their names,
            // types and owner are the same as the new rows; only keys and timestamps differ. The
            // stamps sit at 969 ms, so 969 ms plus AddTicks(7369) gives a fractional second of
            // .9697369 for "Dashboard".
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

            // Re-inserts the eight old Categories rows. They use the same four GoalTypeId values,
            // which stay valid because Up only updated those GoalTypes rows and never removed
            // them. UserId is again null on every row.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("2c9ee338-4bf6-4d83-9360-05625c9a1742"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7613), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7614), null },
                    { new Guid("501ab00d-c7dc-4fb9-80a3-7dc12ab1aa18"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7601), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7602), null },
                    { new Guid("7e0b8fd5-dc73-4956-9fa3-dade68cb93da"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7705), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7706), null },
                    { new Guid("90a93a17-fa14-44fc-8125-ce82a43c56cd"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593), null },
                    { new Guid("aa94fdf6-dcb6-422b-8718-4f8c5a08b823"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7607), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7608), null },
                    { new Guid("ac6d4532-a6e0-499f-805e-d5792ed27ceb"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7582), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7583), null },
                    { new Guid("dea5ea37-4901-4ad6-a1e0-def9ef44ef4c"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7711), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7712), null },
                    { new Guid("e4f601f6-1e38-4800-b6aa-50f2465b91bd"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7574), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7576), null }
                });

            // Re-inserts the two old Coachings rows. As in Up, StartDate and EndDate fall a few
            // ticks before CreatedAt; in the first row EndDate (7773) is one tick after StartDate
            // (7772).
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("05962ac2-7d95-4678-a5c1-6d13777faaec"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7777), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7773), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7772), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7778), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f79765ad-9e1b-4422-8ab0-0f91b47a11b3"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7769), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7763), "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7762), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7771), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Writes the earlier timestamps back onto a DefaultImages row that Up only touched
            // through its timestamps.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7517), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7518) });

            // Restores the earlier timestamps of the second DefaultImages row.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7504), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7505) });

            // Restores the earlier timestamps of the third DefaultImages row, both at tick 7514.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514) });

            // Restores the earlier timestamps of the fourth DefaultImages row.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7498), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7499) });

            // Restores the earlier timestamps of the fifth and last DefaultImages row.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7509), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7510) });

            // Re-inserts the three old FAQs rows. They have the same questions and Answer as the
            // rows Up inserted, so the visible content is unchanged across a rollback.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("712cb9e9-136d-499e-bbf8-06b5f37127dd"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7883), true, "How to add goal?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7884), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b73685df-acef-455d-8065-546aff19609e"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7876), true, "How can I use time management app?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7877), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f9f7e976-c8bc-48c9-b0ca-119358cfe6aa"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7888), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7889), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the earlier timestamps of the GoalTypes row used by "Health" and
            // "Exercise".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070) });

            // Restores the earlier timestamps of the goal type used by "Metals" and "Ceramics".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7074), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7075) });

            // Restores the earlier timestamps of the goal type used by "Rest" and "Think".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7066), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7067) });

            // Restores the earlier timestamps of the goal type used by "Prayers" and "Rituals".
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7061), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7062) });

            // Restores the earlier timestamps of plan 1ce5f5a2, whose eight details are
            // re-inserted at the end of Down.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7134), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7136) });

            // Puts Duration on plan 467c22e1 back to 30, undoing the 0 written by Up. The value
            // sits in the middle slot to match the three-entry columns array.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "Duration", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7142), 30, new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7143) });

            // Re-inserts the two old Tips rows, with PublishTime again a zero TimeSpan.
            // PublishDate for "Prioritize tasks" is 7828 − 7814 = 14 ticks before its CreatedAt.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1058e3c1-0955-4c4f-b541-2855ceb8dec0"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7831), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("7503f2a0-1a7a-4325-a548-fc7fa25b9fe8"), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7828), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/<STORAGE_TENANT_ID>:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7814), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7830), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the earlier timestamps of the UserRoles row, which, like the Users row,
            // uses a different millisecond (476) from the other rows.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5647), new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5648) });

            // Re-inserts the old UserSettings row with the same fourteen positional values as Up,
            // only the key and timestamps differ. The long about-the-app text again goes to
            // SubTitle.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("7f2de099-9e5c-4482-88c0-1698453c764e"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7931), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Dana Holloway\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7933), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Writes back the Password value and timestamps the Users row held before Up. Rolling
            // back therefore also reverts that user's stored Password.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6311), "<PREVIOUS_SUPERADMIN_PASSWORD_HASH>", new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6312) });

            // Re-inserts the thirteen old planDetails rows, eight under plan 1ce5f5a2 and five
            // under 467c22e1. Both parent plans still exist, because neither method deletes Plans
            // rows.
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
    }
}
