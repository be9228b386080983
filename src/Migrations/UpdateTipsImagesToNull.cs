/*
 * Replaces the seeded rows of seven tables with copies under new Guid keys and new timestamps. It
 * also rewrites the timestamp columns of five other seeded tables in place, and the Password
 * column of the admin row. Up first deletes the 40 old rows by key and then inserts their
 * successors. Down deletes those 40 successors and reinserts the old rows with their old values.
 * Apart from keys and timestamps, the only content that differs between the two sets is the Tips
 * Image column: an empty string in Up and a storage URL in Down. The values in Up match the
 * HasData entries that BuildTargetModel in this partial class records.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdateTipsImagesToNull : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Old key of the Staffs service row, which Up reinserts under a new Guid. The target
            // model gives Permissions a required AppServiceId with cascade delete, so any
            // permission rows tied to this Id are removed with it, and the later insert does not
            // bring them back.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1708af37-88d3-4902-8515-881f6a8965d7"));

            // Old Supports row. Each DeleteData here matches on Id alone, so a seeded row whose
            // name or type was edited after seeding is still removed, and the reinsert puts back
            // the seed values.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5067470d-96a8-4253-b645-09c5afd2b948"));

            // Old Dashboard row. Its replacement keeps AppServiceType 0, the same name and the
            // same admin UserId, so apart from the key only CreatedAt and UpdatedAt change.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8495128b-fa43-4ebb-b2c2-d5f61a7baa1a"));

            // Old Daily Tips row. Id is the primary key, so the statement affects at most one row;
            // a database that never received this seed has nothing to delete here.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("89c2c7be-8923-4e94-9876-956a5b2ca7f2"));

            // Old AppServices row named Users. It is a service entry, distinct from the admin row
            // in the Users table, which this migration only updates.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("91754eda-f25a-487d-bac7-38a7dac10d28"));

            // Old Coachings service row. The Coachings table's own seed rows are replaced
            // separately further down.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("94271737-c158-4d9c-9286-1eef10bfc610"));

            // Old Faqs service row, paired with the Faqs entry that the AppServices InsertData
            // adds under a new Id.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("95a20dea-1124-404a-b874-94bffe19396d"));

            // Old App Settings row. All eleven service rows get new keys, so any stored reference
            // to these old Ids points at no row once Up finishes.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("96230a4c-f126-4102-98a5-6cef68f5e26c"));

            // Old Billings row. Its successor has CreatedAt at 980 ticks and UpdatedAt at 981
            // ticks past the same millisecond, one tick or 100 nanoseconds apart.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("bad00981-de07-4a99-b61f-77fa7c9879e0"));

            // Old Goals service row. It is not the Goals table, which this migration leaves
            // untouched.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("cd345020-c18e-4848-ac93-30e6547f5ffc"));

            // Old Goals Category row, the last of eleven AppServices deletes. The InsertData below
            // adds exactly eleven rows back, one per service name.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d6e58e9b-6f5a-4939-b82a-78780f6ee37b"));

            // Old Metals category. In the target model, Goals refer to Categories through an
            // optional CategoryId with no cascade, so a goal still pointing at this Id can make
            // the database reject the delete and stop the migration.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("16a40574-5403-43a8-86ea-7fd8e4a95659"));

            // Old Prayers category under the Spiritual goal type. Its replacement keeps that
            // GoalTypeId, IsDefaultImage true and a null UserId.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("1ccbc538-99ec-47ac-9870-b256aa6ded25"));

            // Old Rituals category, also under the Spiritual goal type, so Spiritual again has
            // exactly two seeded categories after the reinsert.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("839fd154-b2e7-48e6-997a-f659efa5765f"));

            // Old Rest category under the Mental goal type. Only Categories rows are removed; the
            // GoalTypes parents stay and only get new timestamps, so GoalTypeId references remain
            // valid throughout.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("846c268f-0627-4e80-85e5-9869a12c5bf9"));

            // Old Ceramics category under the Material goal type. Ceramics and Metals share the
            // same image path both before and after the swap.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("89273f2f-3594-46bb-857d-d8fa14b6c7ec"));

            // Old row named Think, whose description reads Rituals Mental Category. That name and
            // description pair is copied unchanged to the new row.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a5a1fcc5-1fef-4a1e-8dd7-8e4c09a11092"));

            // Old Health category under the Physical goal type. Deleting it frees nothing in
            // DefaultImages: the image path is stored as text in Categories, not as a key into
            // that table.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d2652bfc-da61-4382-b0ff-5bf5a0ae1409"));

            // Old Exercise category, the eighth and last. The Categories InsertData restores all
            // eight with UserId null, so they stay unowned.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("f4daaa89-e2c1-4603-98f7-ba979c6257bc"));

            // Old Reflective journaling coaching. Coachings have no child tables in the target
            // model, so nothing cascades from this delete.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("0145a8a0-e238-4e0d-8a89-280228e2e6f6"));

            // Old Morning mindset mastery row. In its old values EndDate sits one tick after
            // StartDate (9670 versus 9669); the replacement gives both the same tick.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("4c5bcbd8-de66-4286-b042-417f616a842a"));

            // Old FAQ asking how to use the time management app. All three seeded FAQs share the
            // same placeholder answer, so only Question tells them apart.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("01c0b35a-4538-4194-b33a-0b9f4675d1f8"));

            // Old pause/resume FAQ. FAQs have no dependents in the target model, so removing it
            // touches no other table.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("5761d7ac-36c8-463a-ab8f-8321b2677cbe"));

            // Old add-goal FAQ, the third of three. The FAQs InsertData puts back three rows with
            // the same questions under new keys.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b8b75c58-850d-4e3b-a18f-e0d64c75665c"));

            // Old Use a system tip. In the Down seed this row's Image holds a storage URL; its
            // replacement in Up stores an empty string in Image instead.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("0f18310f-4ea8-433c-8e45-7fbd9d6cdef9"));

            // Old Prioritize tasks tip, the second and last Tips delete. Both tips are removed
            // before either replacement is inserted.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("81490761-31d5-4c62-bfcc-475e63aa4f0f"));

            // The old settings row must go before the new one is inserted. UserId has a unique
            // index and both rows belong to the same admin user, so inserting first would collide
            // on that index.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("e185ffea-c954-44a6-919c-17a9e4490344"));

            // Old Premium detail Schedule unlimited tasks. The table name keeps its lowercase
            // first letter because it has to equal the ToTable name planDetails in the model;
            // another casing would match only under a case-insensitive collation.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("08da1ba9-e283-45f2-bc46-be83cc87aacb"));

            // Old Free-plan detail 5 colors. Its PlanId points at the Free plan, whose row is only
            // updated, so the foreign key stays satisfied before and after.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("18c8d4ec-e979-422c-be34-29888852381f"));

            // Old Premium detail Created unlimited custom categories. planDetails rows have no
            // children, so each of these thirteen deletes affects only its own row.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1f02ab4a-23ec-43fc-9884-232e42c0bd4b"));

            // Old Premium detail Export as PDF/Excel. Deleting details leaves the Plans rows in
            // place, and their Amount and Duration are not touched anywhere in this migration.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("49542cf2-29a1-4a5e-a934-5c0c4b37bfb9"));

            // Old Premium detail Premium accent colors. After the reinsert Premium again lists
            // eight details: unlimited tracking, sub-items, custom categories, accent colors,
            // scheduling, export, backups and support.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("50f284f4-cb45-4133-b844-45653fc7d523"));

            // Old Free detail Support. There are two Support rows, one per plan; they differ only
            // in PlanId and key, since Description has no unique index.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5b8ee117-7fca-4fc5-8ffc-735ef3294090"));

            // Old Premium Support detail, the Premium counterpart of the Free row above.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5d9882f8-84c0-40b8-854f-9cb6435a9979"));

            // Old Free detail Create 10 categories. Free ends with five details again: track 5,
            // create 3 with sub-items, 10 categories, 5 colors and support.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9008a67b-2ecb-4537-b7a4-3dad9667ba5d"));

            // Old Premium detail Cloud Backups. Its replacement is inserted later in Up with both
            // timestamps on tick 898, so there CreatedAt equals UpdatedAt.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("91b6d2f5-71b3-4205-8bb7-fc9e9e220c61"));

            // Old Free detail Track 5 goals and tasks. The number is only text; nothing in this
            // migration enforces a limit.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("95ee4679-8b7c-430e-96d9-5c94afa8ef3b"));

            // Old Free detail Create 3 goals and 3 tasks with sub-items, reinserted below with the
            // same wording and PlanId.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("aa84b985-c451-4ab5-9f38-fac6ed843278"));

            // Old Premium detail Create goals and tasks with sub-items, the unlimited counterpart
            // of the Free row above.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("bd62ec3b-458e-47bb-a418-d150444abb7b"));

            // Old Premium detail Track unlimited goals and tasks, the thirteenth and last delete.
            // After it, every table the InsertData calls below write to is clear of its old seed
            // rows.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e0f1a684-90b6-4285-a3f9-a058bb422821"));

            // Reinserts the eleven service rows. Each inner brace of the object[,] is one row
            // whose values line up by position with the column list, for example Id, type 0,
            // CreatedAt, Dashboard, UpdatedAt and the admin UserId. Every UserId names the admin
            // row, which exists because Users is only updated here. AddTicks(957) adds 957 × 100
            // ns = 95.7 µs to the fixed millisecond, and datetime2 keeps that precision.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0420da73-119f-48bc-a9d2-d38df08edaf5"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(957), "Dashboard", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(959), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("2cf0c9d0-2c90-45f3-be46-7be71f87223b"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(963), "Goals", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(963), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("7e5f8dc3-1513-4ab9-9afd-b33a4bd6d75d"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(980), "Billings", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(981), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("87ec7b65-b9c6-4f64-b97e-cc78c20559a9"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(997), "Supports", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(998), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("97c4aa04-318f-4cce-bf55-03d29b6d5a01"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(976), "Users", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(977), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a4759701-2160-4bb8-b2c7-4d3104ed584d"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(966), "Goals Category", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(967), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d3d42940-3b6d-4d77-b61b-27c98341f369"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(986), "Staffs", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(987), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("da608401-7dd3-4372-aa95-d7de1b690918"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(969), "Coachings", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(970), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("dd521901-e6a3-482e-b7f7-705c27d770ea"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(973), "Daily Tips", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(973), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e5b3e693-9fe3-4f89-a0cc-388ef00049f1"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(990), "Faqs", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(990), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f106fd88-891a-4ca9-9dc5-1046c0ee38b4"), 0, new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(994), "App Settings", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(994), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Reinserts the eight categories with a null UserId. Each GoalTypeId names one of the
            // four GoalTypes rows that are updated, not deleted, so the references hold even
            // though those updates run later: an update leaves the key unchanged. Spiritual,
            // Mental, Physical and Material get two categories each.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("128e3a0c-b2bd-45ed-b5f6-42f5776ad4e1"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1138), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1139), null },
                    { new Guid("430a33c5-5627-4b8d-a05d-27d5d801f204"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1134), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1135), null },
                    { new Guid("a2693ce7-91cb-44b1-87eb-95f99f3424b3"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144), null },
                    { new Guid("a7f55e30-664c-4873-a96c-da713b2e7747"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1120), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.example/ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1121), null },
                    { new Guid("c0e9dd6a-a6fb-4b11-a0f8-6bf3b4c55891"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1115), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.example/ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1116), null },
                    { new Guid("dfeabc18-d6e6-4858-ae2c-60ba5bb53ddd"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1110), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1111), null },
                    { new Guid("e7b52dec-3d26-40f9-aadd-54fc400a7c5e"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1129), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1130), null },
                    { new Guid("fbcdd64c-ef75-4374-830f-6b3274ce15f9"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1105), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.example/ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1106), null }
                });

            // Reinserts the two coachings, owned by the admin user. In both new rows EndDate and
            // StartDate share one tick offset (1171, then 1177), so each stored range has zero
            // length, while CreatedAt is a few ticks later, for example 1175.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("09de9cbc-ce43-4e3d-9d34-e367b92ba699"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1175), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1176), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("1b0671f1-4baa-4041-acd8-2dc21554f980"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1180), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1181), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // DefaultImages rows keep their keys and Path; only CreatedAt and UpdatedAt are
            // overwritten with the values the target model holds for each row. Here those are 1078
            // and 1079 ticks, one tick apart.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1078), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1079) });

            // Same timestamp-only rewrite for another image row: CreatedAt at tick 1067, UpdatedAt
            // at 1068.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1067), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1068) });

            // Timestamps for the next image row, ticks 1074 and 1075. The Guid key is matched
            // exactly, so no other row is touched.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1074), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1075) });

            // Rewrites the image row listed first in the target model's seed, ticks 1059 and 1061,
            // a two-tick gap of 200 ns.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1059), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1061) });

            // Last of the five DefaultImages updates, ticks 1070 and 1071. All five are keyed by
            // Id alone and write the same two columns.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1070), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1071) });

            // Reinserts the three FAQs, all active and owned by the admin. The rows are listed in
            // key order, which differs from the order of the questions in the deletes above.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("78fecaa4-6e59-4c80-ad67-5536adae53fa"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1238), true, "How can I use time management app?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1240), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("83b98d7a-1eaf-48a0-b2da-90be2fb7c0e5"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244), true, "How to add goal?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("9d64b861-984c-4f7b-9fd2-8d35fa5ffb18"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1247), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1248), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // GoalTypes rows keep their keys because Categories point at them; only timestamps
            // change, here for Physical at ticks 755 and 756.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(755), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(756) });

            // Timestamps for the Material goal type, ticks 758 and 759. Name, Description and
            // IsActive stay as they are.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(758), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(759) });

            // Mental goal type: CreatedAt and UpdatedAt both land on tick 753, so here the two
            // values are equal.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753) });

            // Spiritual goal type, ticks 749 and 750, the smallest offsets among the rows in this
            // migration that use the 591 ms base.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(749), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(750) });

            // Premium plan row, updated in place because Payments and planDetails reference it by
            // PlanId. Its Amount of 100 and Duration of 30 are left untouched.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(800), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(802) });

            // Free plan row, which has Amount 0 and Duration 0 in the model and likewise only gets
            // new timestamps, ticks 805 and 806.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(805), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(806) });

            // Reinserts both tips with Image set to an empty string, where the old rows restored
            // by Down hold a storage URL. PublishTime is a zero TimeSpan, the start of the day in
            // the time column. PublishDate precedes CreatedAt by a few ticks, for example 1198
            // against 1203.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("29827996-795f-4a08-9eba-989a7a53ba69"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1203), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1198), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1204), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8c827e54-bc0e-4dad-9b0c-32d4b0b66f58"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1209), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1206), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1210), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Updates the timestamps of the SuperAdmin role, which the admin user references
            // through UserRoleId. These values use a 128 ms base, like the admin user, rather than
            // the 591 ms base of the other rows.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3535), new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3536) });

            // Inserts the single settings row with a plain object[], one value per listed column
            // in order. It depends on the earlier delete of the old settings row, since UserId is
            // unique. ThemeStatus is true while DailyTipsStatus, OnlineSupport and
            // PersonalCoachingStatus are false.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("63e51664-5db8-43a3-aac6-0cd09e36f51b"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1271), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Morgan\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1272), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // The admin row is updated in place rather than replaced. Almost every seeded row
            // above carries its Id as UserId, and in the target model deleting it would cascade to
            // Goals and UserSettings. Password is written together with the timestamps so that the
            // stored value equals the target model's; Down writes back the previous value.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040), "<ADMIN_PASSWORD_HASH>", new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040) });

            // Reinserts the thirteen plan details, eight for Premium and five for Free. Both
            // PlanId values point at Plans rows that were only updated, so the foreign keys
            // resolve. Rows are listed by Id, so the two plans' details are interleaved.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("1caf388b-78f1-438d-833a-f8ee0fb93cb5"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(909), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(909) },
                    { new Guid("244b525d-65b3-4985-90bb-3bc6a3b3d8fd"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(864), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(865) },
                    { new Guid("52ce577a-cdef-4227-b153-0c91a8bef907"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(873), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(874) },
                    { new Guid("6003a4d0-6e81-476c-8d7a-b3f00c16d318"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(905), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(905) },
                    { new Guid("70a9208d-fbe4-48eb-9367-2e6e97421adc"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(894), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(895) },
                    { new Guid("782c4ee1-f220-48b5-a311-43c66a64d4c3"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(869), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(870) },
                    { new Guid("9f12ab3b-7b9a-4da3-ba0c-1a154b323379"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(876), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(877) },
                    { new Guid("a5673196-3269-4d5b-a5ad-9d5eacb50c52"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(898), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(898) },
                    { new Guid("ad6dfd9d-f42e-484a-8cc6-f86b8092f296"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(921), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(921) },
                    { new Guid("bd696fde-edf4-405d-b391-4feaf316e414"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(915), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(915) },
                    { new Guid("da7e57c6-8fcd-426e-9510-fcf2f75e88b8"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(902), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(902) },
                    { new Guid("dd78ce29-d51c-4fe3-a479-2cedaf470407"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(912), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(913) },
                    { new Guid("dd9e32e8-5cdb-4430-ad68-98c9435113fb"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(891), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(891) }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up: it first removes the forty rows Up inserted, by their new keys,
            // then reinserts the old rows and restores the old timestamps. This removes the new
            // Dashboard service row, and any Permissions rows referencing it go with it through
            // the cascade in the model.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("0420da73-119f-48bc-a9d2-d38df08edaf5"));

            // Removes the new Goals service row. Running Up and then Down brings the old Ids back,
            // but permissions removed by either cascade are not restored.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("2cf0c9d0-2c90-45f3-be46-7be71f87223b"));

            // New Billings row. Its old counterpart comes back in the AppServices InsertData
            // below, with timestamps on the 843 ms base.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("7e5f8dc3-1513-4ab9-9afd-b33a4bd6d75d"));

            // New Supports row. These deletes target exactly the keys Up inserted, so a service
            // row created under any other key stays in place.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("87ec7b65-b9c6-4f64-b97e-cc78c20559a9"));

            // New AppServices entry named Users, not the admin account in the Users table.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("97c4aa04-318f-4cce-bf55-03d29b6d5a01"));

            // New Goals Category service row, removed so the old key can return below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a4759701-2160-4bb8-b2c7-4d3104ed584d"));

            // New Staffs service row, whose old key is restored in the InsertData below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d3d42940-3b6d-4d77-b61b-27c98341f369"));

            // New Coachings service row; the coaching seed rows themselves are handled separately.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("da608401-7dd3-4372-aa95-d7de1b690918"));

            // New Daily Tips service row, matched on Id only.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("dd521901-e6a3-482e-b7f7-705c27d770ea"));

            // New Faqs service row, matched on Id only.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e5b3e693-9fe3-4f89-a0cc-388ef00049f1"));

            // New App Settings service row, the eleventh. AppServices holds none of these seeded
            // rows until the reinsert below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("f106fd88-891a-4ca9-9dc5-1046c0ee38b4"));

            // New Ceramics category. As with the old keys in Up, a goal pointing at it through
            // CategoryId can make this delete fail.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("128e3a0c-b2bd-45ed-b5f6-42f5776ad4e1"));

            // New Health category under the Physical goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("430a33c5-5627-4b8d-a05d-27d5d801f204"));

            // New Metals category under the Material goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a2693ce7-91cb-44b1-87eb-95f99f3424b3"));

            // New Think category under the Mental goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a7f55e30-664c-4873-a96c-da713b2e7747"));

            // New Rest category under the Mental goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("c0e9dd6a-a6fb-4b11-a0f8-6bf3b4c55891"));

            // New Rituals category under the Spiritual goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dfeabc18-d6e6-4858-ae2c-60ba5bb53ddd"));

            // New Exercise category under the Physical goal type.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e7b52dec-3d26-40f9-aadd-54fc400a7c5e"));

            // New Prayers category, the last of eight. The GoalTypes parents are not deleted in
            // Down either.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("fbcdd64c-ef75-4374-830f-6b3274ce15f9"));

            // New Morning mindset mastery coaching, the one whose StartDate and EndDate share a
            // tick.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("09de9cbc-ce43-4e3d-9d34-e367b92ba699"));

            // New Reflective journaling coaching. No other table depends on it.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("1b0671f1-4baa-4041-acd8-2dc21554f980"));

            // New FAQ about using the time management app.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("78fecaa4-6e59-4c80-ad67-5536adae53fa"));

            // New add-goal FAQ.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("83b98d7a-1eaf-48a0-b2da-90be2fb7c0e5"));

            // New pause/resume FAQ, the last of three.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("9d64b861-984c-4f7b-9fd2-8d35fa5ffb18"));

            // New Prioritize tasks tip, one of the two whose Image is an empty string.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("29827996-795f-4a08-9eba-989a7a53ba69"));

            // New Use a system tip. Once both are gone, the old tips with URL images are
            // reinserted below.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8c827e54-bc0e-4dad-9b0c-32d4b0b66f58"));

            // Deleting the new settings row first keeps the unique index on UserId free for the
            // old row inserted further down.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("63e51664-5db8-43a3-aac6-0cd09e36f51b"));

            // New Free detail Create 3 goals and 3 tasks with sub-items. These thirteen deletes
            // leave both Plans rows in place.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1caf388b-78f1-438d-833a-f8ee0fb93cb5"));

            // New Premium detail Track unlimited goals and tasks.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("244b525d-65b3-4985-90bb-3bc6a3b3d8fd"));

            // New Premium detail Created unlimited custom categories.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("52ce577a-cdef-4227-b153-0c91a8bef907"));

            // New Free detail Track 5 goals and tasks.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6003a4d0-6e81-476c-8d7a-b3f00c16d318"));

            // New Premium detail Export as PDF/Excel.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("70a9208d-fbe4-48eb-9367-2e6e97421adc"));

            // New Premium detail Create goals and tasks with sub-items.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("782c4ee1-f220-48b5-a311-43c66a64d4c3"));

            // New Premium detail Premium accent colors.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9f12ab3b-7b9a-4da3-ba0c-1a154b323379"));

            // New Premium detail Cloud Backups.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a5673196-3269-4d5b-a5ad-9d5eacb50c52"));

            // New Free Support detail; the Premium Support row is removed separately two deletes
            // later.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ad6dfd9d-f42e-484a-8cc6-f86b8092f296"));

            // New Free detail 5 colors.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("bd696fde-edf4-405d-b391-4feaf316e414"));

            // New Premium Support detail.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("da7e57c6-8fcd-426e-9510-fcf2f75e88b8"));

            // New Free detail Create 10 categories.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd78ce29-d51c-4fe3-a479-2cedaf470407"));

            // New Premium detail Schedule unlimited tasks, the thirteenth and last. Every table
            // reseeded below is now clear of Up's rows.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd9e32e8-5cdb-4430-ad68-98c9435113fb"));

            // Restores the eleven old service rows under their old keys, with timestamps on the
            // 843 ms base; Dashboard's pair, for example, is ticks 9359 and 9361. Permissions
            // dropped by the cascades are not among them.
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

            // Old categories come back with the same names, descriptions, GoalTypeId values and
            // null UserId as in Up; only keys and timestamps differ.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("16a40574-5403-43a8-86ea-7fd8e4a95659"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9623), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9624), null },
                    { new Guid("1ccbc538-99ec-47ac-9870-b256aa6ded25"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9545), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.example/ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9546), null },
                    { new Guid("839fd154-b2e7-48e6-997a-f659efa5765f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9552), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9553), null },
                    { new Guid("846c268f-0627-4e80-85e5-9869a12c5bf9"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9559), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.example/ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9559), null },
                    { new Guid("89273f2f-3594-46bb-857d-d8fa14b6c7ec"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9590), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9591), null },
                    { new Guid("a5a1fcc5-1fef-4a1e-8dd7-8e4c09a11092"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9572), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.example/ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9572), null },
                    { new Guid("d2652bfc-da61-4382-b0ff-5bf5a0ae1409"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9585), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9585), null },
                    { new Guid("f4daaa89-e2c1-4603-98f7-ba979c6257bc"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9580), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9580), null }
                });

            // Old coachings. Morning mindset mastery has StartDate at tick 9669 and EndDate at
            // 9670, one tick or 100 ns later, while Reflective journaling uses 9679 for both.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0145a8a0-e238-4e0d-8a89-280228e2e6f6"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9683), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9679), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9679), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9684), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("4c5bcbd8-de66-4286-b042-417f616a842a"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9676), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9670), "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9669), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9677), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the previous DefaultImages timestamps. Here both fields are tick 9507, so
            // CreatedAt equals UpdatedAt.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9507), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9507) });

            // Previous timestamps with a four-tick gap, 9489 to 9493, which is 400 ns.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9489), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9493) });

            // Both fields go back to tick 9503.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9503), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9503) });

            // Both fields go back to tick 9484.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9484), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9484) });

            // Both fields go back to tick 9499, the last of the five image rows.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9499), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9499) });

            // Old FAQs under the keys Up deleted. Question and answer text is identical to the
            // rows just removed.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("01c0b35a-4538-4194-b33a-0b9f4675d1f8"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9773), true, "How can I use time management app?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9774), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5761d7ac-36c8-463a-ab8f-8321b2677cbe"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9785), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9785), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b8b75c58-850d-4e3b-a18f-e0d64c75665c"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9780), true, "How to add goal?", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9781), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Physical goal type goes back to ticks 9047 and 9048 on the 843 ms base.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9047), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9048) });

            // Material goal type goes back to ticks 9051 and 9052.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9051), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9052) });

            // Mental goal type goes back to tick 9043 for both fields.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9043), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9043) });

            // Spiritual goal type goes back to tick 9038 for both fields.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9038), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9038) });

            // Premium plan timestamps go back to ticks 9118 and 9119; Amount and Duration are
            // untouched here too.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9118), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9119) });

            // Free plan timestamps go back to ticks 9124 and 9125.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9124), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9125) });

            // Old tips, whose Image holds a storage URL rather than the empty string that Up
            // writes. PublishDate again precedes CreatedAt, for example 9733 against 9742.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0f18310f-4ea8-433c-8e45-7fbd9d6cdef9"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9742), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9733), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9743), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("81490761-31d5-4c62-bfcc-475e63aa4f0f"), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9730), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9719), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9731), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // SuperAdmin role goes back to the 267 ms base, ticks 6747 and 6748.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(6747), new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(6748) });

            // Old settings row. Its text columns match the row Up inserts and only Id and
            // timestamps differ; it fits the unique UserId index because the new row was deleted
            // first.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("e185ffea-c954-44a6-919c-17a9e4490344"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9824), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Morgan\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 11, 50, 48, 843, DateTimeKind.Utc).AddTicks(9826), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Writes back the previous Password value and timestamps for the admin row, so
            // applying Down also changes the stored Password column.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(7186), "<PREVIOUS_ADMIN_PASSWORD_HASH>", new DateTime(2024, 3, 1, 11, 50, 48, 267, DateTimeKind.Utc).AddTicks(7187) });

            // Old plan details, eight Premium and five Free again, restoring the thirteen rows Up
            // deleted at its start.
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
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
