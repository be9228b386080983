using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class AddPayementTypeinPayments : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the old-key Billings service. The eleven AppServices deletions here match
            // one to one the eleven rows Down re-inserts, and the same eleven names return further
            // down under new Id values. Because the deletes run before any insert, the table never
            // holds both an old and a new copy of the same service name at once.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("02aeefac-a525-4fd5-9a40-48c1a5f3761a"));

            // Old-key Faqs service. Down re-creates it with this exact Guid, so the literal here
            // must stay identical to the one in Down's AppServices insert; otherwise an Up after a
            // Down would delete nothing and leave a duplicate name.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("10693fb2-75fd-4759-a90b-daeeddf2a10c"));

            // Old-key Staffs service row; its replacement in Up is the first row of the
            // AppServices insert below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1e08d8f2-667e-41af-8b49-37d899ebbdfd"));

            // Old-key App Settings service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("981baf52-130d-4c4e-a223-01ec5fa4261f"));

            // Old-key Users service row. The name only labels an AppServices entry, and this
            // delete does not touch the Users table, whose single seed row is updated further down
            // instead.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a0f4110d-f9d3-4dfb-b75a-e09d35148425"));

            // Old-key Dashboard service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("aa1be632-3d65-4e44-8a99-df62f662d017"));

            // Old-key Goals Category service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("bb8b3db4-4690-4c87-87a4-d5eba6f6adf5"));

            // Old-key Daily Tips service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("bc85c015-54eb-4cfb-983e-6c2ab1a11939"));

            // Old-key Supports service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("bf7abe7d-179c-4a02-ac08-11fc143a9b15"));

            // Old-key Goals service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ca2ac4ce-c6b2-4db8-bab1-40f9474a41b8"));

            // Old-key Coachings service row, the last AppServices deletion. The Coachings table
            // has its own seed rows, which are replaced separately below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("fc0c7304-67a8-4697-81b9-7d679c9b35a0"));

            // Starts the eight Categories deletions, here the old-key Exercise category. Each
            // category carries a GoalTypeId that points into GoalTypes. GoalTypes rows are only
            // re-stamped in this migration, never deleted, so removing and re-adding categories
            // leaves the rows they point at in place.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("21121446-0385-4917-980c-0c69e87ad49d"));

            // Old-key category named Think, whose Description reads Rituals Mental Category. The
            // pair is carried over unchanged into the new-key row, so it is matched here by Id
            // alone.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("339bf1b4-c8e9-46fa-97cf-85e3fbca9bfa"));

            // Old-key Prayers category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("47e1bde2-8496-495f-913b-f775305e5375"));

            // Old-key Health category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("5f6dd368-ca53-480e-acba-d7fdb093c7ba"));

            // Old-key Rituals category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("bcdcb6ae-a5ef-477a-9830-df694e4c43e3"));

            // Old-key Rest category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dcb80d0f-1882-4756-8b07-b3822249f172"));

            // Old-key Metals category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dfe7c69f-8fcf-42b8-ad46-80747d0ed478"));

            // Old-key Ceramics category, the last of the eight.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e4dfe519-6cfe-4d78-bee0-b35c4a8bf6ff"));

            // Old-key Morning mindset mastery coaching row. Up deletes exactly two Coachings rows
            // and inserts exactly two, so the row count stays the same.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("b7b14530-b7f6-4a6b-bc80-a63ed5b74854"));

            // Old-key Reflective journaling coaching row.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("c6942951-45e5-475d-bd9e-c9d9c418cc27"));

            // Old-key FAQ asking how to add a goal. The three FAQ deletions are matched by the
            // three-row FAQs insert below, with the same question texts under new keys.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("2075495e-1c3a-4666-a8e3-4a018b8a0da4"));

            // Old-key FAQ about using the time management app.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("23203e73-c0c8-471d-93d0-09fc068f1d31"));

            // Old-key FAQ about pausing and resuming a task.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("5fd2b87b-4564-42e9-8fa8-d27600dadc80"));

            // Old-key Prioritize tasks tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("5393e20d-d1c0-4a4e-acfc-c11e1abf8c4b"));

            // Old-key Use a system tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("e95046fa-f42b-4e79-a2d3-e4d0264eb2f9"));

            // Removes the only UserSettings row this migration handles. Without this delete, the
            // table would hold two settings rows for the same UserId once the new-key row is
            // inserted below.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("c5d12ac3-a1db-45e0-96d7-86445a6a1584"));

            // Starts the thirteen planDetails deletions, one per feature line, here Track
            // unlimited goals and tasks for plan 1ce5f5a2. planDetails rows hang off Plans through
            // PlanId. Plans rows are only re-stamped below, so these children can be dropped and
            // re-added without touching their parents.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0dfcffed-a57d-460d-9080-fe1171942d80"));

            // Old-key 5 colors feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1bd86bc4-724a-484c-917e-7497a5d3c7a2"));

            // Old-key Created unlimited custom categories feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("2def00d5-0958-43b6-b21c-a50d0fffb954"));

            // Old-key Export as PDF/Excel feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("35bd6755-569d-4b89-aee3-3c66c8d49b35"));

            // Old-key Track 5 goals and tasks feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("532bf303-dd9f-4423-b70a-cf28ddbb7382"));

            // Old-key Create goals and tasks with sub-items feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5db5c3b8-9a66-4888-b404-bd279730b41e"));

            // Old-key Support feature of plan 1ce5f5a2. Both plans have a detail whose Description
            // is Support, so Description alone cannot pick a row; deletion by Id is what keeps the
            // two apart.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("773be4be-2c50-4457-b60d-b57a656c99d3"));

            // Old-key Create 3 goals and 3 tasks with sub-items feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d3a36cfb-63ea-4ba2-ab7a-fec92336ffb2"));

            // Old-key Support feature of plan 467c22e1, the twin of the one for the other plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dc79ca79-6b31-493d-981d-16508c69c7d1"));

            // Old-key Create 10 categories feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e46a3a2a-b4ac-48dc-9a14-cfa12ff1bf59"));

            // Old-key Premium accent colors feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e8012874-6948-423b-af85-8bfe5eb37f5f"));

            // Old-key Cloud Backups feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("eae0957f-6bab-4237-9f5a-bf0d2e09cc30"));

            // Old-key Schedule unlimited tasks feature of plan 1ce5f5a2, the last deletion before
            // the schema change. At this point, 40 rows in total have been removed across the
            // seven tables.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("f860cc59-432f-4c67-abb8-2306019a3458"));

            // This is the only schema change in the migration. The type argument int is the .NET
            // type, while type "int" is the column's store type. A non-nullable column added to a
            // table that already has rows needs a value for each of them, so defaultValue 0 fills
            // every existing Payments row with 0. The column also gets 0 as its database default
            // for later inserts that omit it. The column name is spelled exactly as Down's
            // DropColumn spells it, and the two must match.
            migrationBuilder.AddColumn<int>(
                name: "PayementType",
                table: "Payments",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Re-adds the same eleven service names deleted above, under new Ids. Each inner brace
            // is one row whose values line up by position with the columns array, so reordering
            // either one shifts values into the wrong columns. Every row has AppServiceType 0 and
            // the same UserId, the Users row that is only updated further down, so that reference
            // stays valid. Each timestamp is a fixed UTC literal plus AddTicks, where one tick is
            // 100 ns. For example, AddTicks(5595) adds 559.5 µs to the 426 ms value, giving
            // 426.5595 ms into that second.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("016e2781-455a-44a0-bf4b-2fb9b30c4d46"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5595), "Staffs", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5596), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("1d1674a4-2d6d-40f5-ae6c-f5f528c64434"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5563), "Goals Category", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5563), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("363f2cbe-5ce4-4276-925f-3cfcfa633742"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5609), "App Settings", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5610), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5a3267d6-5599-49dd-bd57-de5aac27c997"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5567), "Coachings", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5568), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("653c6652-1e2f-4e5b-a7b2-7fd2d92f0f77"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5622), "Supports", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5623), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("6718e2a9-a9ca-48bb-96ab-95e8b222a0c0"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5602), "Faqs", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5603), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("9bb2d73d-7cfd-419e-aeed-3d73ea6d45f3"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5574), "Daily Tips", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5575), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a5b8e9cb-2ab8-463f-846b-a7ee8f1e9ed0"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5539), "Dashboard", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5542), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b680ab46-b2e1-4e55-a790-bd9355d51747"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5588), "Billings", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5588), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ba88aee2-bfe4-4616-ae83-eb1ee4dd7570"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5549), "Goals", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5550), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ff0a4553-d746-4213-b851-795ba54d6552"), 0, new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5581), "Users", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5582), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Re-inserts the eight categories, two per GoalTypeId: Exercise and Health share one
            // goal type, Prayers and Rituals another, Ceramics and Metals a third, and Rest and
            // Think the fourth. UserId is null on every row, so none of these categories is tied
            // to a user. IsActive and IsDefaultImage are both true throughout. Image holds an
            // absolute URL to a stored picture, and several rows share the same URL.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("2280acfd-55cb-48e5-a8a5-ba935a3b5720"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5894), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5895), null },
                    { new Guid("379f3355-da6b-4f13-8177-36a5fea11515"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5869), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5870), null },
                    { new Guid("72f5ad90-9630-4ed3-b29a-6df167c6db88"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5877), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5877), null },
                    { new Guid("90de5319-bb8a-4015-ad59-e3613873b4f9"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5906), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5907), null },
                    { new Guid("93d82501-dfd5-414d-84b3-81aa1a9b99c3"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5916), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5917), null },
                    { new Guid("b1387aa8-2760-4086-a25a-dc92728f4ec7"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5883), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5884), null },
                    { new Guid("cf99dfea-13cb-416f-a3e7-7073bc338fca"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5899), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5900), null },
                    { new Guid("ea80984c-0589-4a26-99dc-5a2414ff147a"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5888), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5889), null }
                });

            // The columns are in alphabetical order, so EndDate is the fourth value and StartDate
            // the eighth; values must follow that order rather than the logical start-then-end
            // order. In the first row, both dates use tick offset 5978 and are equal. In the
            // second row, StartDate uses 5966 and EndDate uses 5967, one tick (100 ns) later.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("ac62222e-7ab9-4df1-90f7-35d76720c6a5"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5982), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5978), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5978), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5983), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("cbfd76e0-2ed1-4c49-bcc4-9232022d0e6f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5975), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5967), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5966), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5976), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only CreatedAt and UpdatedAt are written; every other DefaultImages column is left
            // as it is. The key is unchanged, so the row keeps its identity. Here the offsets are
            // 5830 and 5831, putting UpdatedAt one tick after CreatedAt. Down writes both back
            // with offset 945.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5830), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5831) });

            // Re-stamps this image with offsets 5814 and 5815; Down restores both as 930.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5814), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5815) });

            // Re-stamps this image with offsets 5825 and 5827, so UpdatedAt is two ticks after
            // CreatedAt; Down restores both as 940.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5825), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5827) });

            // Re-stamps this image with offsets 5696 and 5697; Down restores them as 923 and 924.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5696), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5697) });

            // Re-stamps the last of the five DefaultImages rows with offsets 5821 and 5822; Down
            // restores them as 934 and 936.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5821), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5822) });

            // Re-inserts the three FAQs with the same question texts and the same Answer string on
            // every row. All three rows are active and belong to the seeded user.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0866c8a3-eda1-4d88-a01e-957beaa72be4"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6078), true, "How to add goal?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6079), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("88c1f987-d903-4786-b3ab-f38479942f0c"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6072), true, "How can I use time management app?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6073), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e42a3fa2-e700-435e-a89c-b999be569819"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6083), true, "How do I pause/resume my task?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6083), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // GoalTypes rows are re-stamped rather than replaced, because the re-inserted
            // Categories rows name them through GoalTypeId. Replacing them would require new
            // GoalTypeId values in every category row. This one gets offsets 5180 and 5181; Down
            // uses 210 for both.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5180), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5181) });

            // Offsets 5185 for both CreatedAt and UpdatedAt; Down writes 214 and 215.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5185), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5185) });

            // Offsets 5174 and 5175; Down writes 204 and 205.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5174), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5175) });

            // Offsets 5168 for both columns; Down writes 198 and 199.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5168), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5168) });

            // Plans keep their keys because every planDetails row, old and new, points at one of
            // these two Ids through PlanId. This plan has eight detail rows. Its timestamps get
            // offsets 5259 and 5260; Down uses 286 and 288.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5259), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5260) });

            // The second plan has five detail rows. Offsets 5267 and 5268; Down uses 294 and 295.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5267), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5268) });

            // Re-inserts the two tips. PublishTime is new TimeSpan(0, 0, 0, 0, 0), which reads as
            // days, hours, minutes, seconds and milliseconds, so it is a zero duration.
            // PublishDate is a separate full DateTime literal. In each row, PublishDate sits a few
            // ticks before CreatedAt; for example, 6018 against 6025 for Prioritize tasks.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("17398365-7084-4ac4-8e26-e323edc62d50"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6032), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6028), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6033), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("60ab25db-2344-4e9f-85ed-39ea725d4eec"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6025), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6018), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6026), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The UserRoles row is only re-stamped. Its base instant, with 980 ms, is about 0.446
            // s before the 426 ms base used by most rows in Up. Both columns get offset 6251.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6251), new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6251) });

            // A single-row insert, so values is a flat object array rather than a two-dimensional
            // one: fourteen columns and fourteen values, matched by position. With alphabetical
            // columns, LicenseDetails receives an empty string (not null), SubTitle receives the
            // long multi-paragraph text with \r\n line breaks, and AppColor is a hex RGB string.
            // DailyTipsStatus, OnlineSupport and PersonalCoachingStatus are false, and ThemeStatus
            // is true.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("59ac0fa1-8b85-44e6-9fac-dec46579af0e"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6132), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Misara Belrolix\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6133), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // The seeded user keeps its Id, because every inserted row with a UserId names this
            // key. Password is written with the same literal that Down writes, so only CreatedAt
            // and UpdatedAt, both at offset 6619, actually change.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6619), "PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6619) });

            // Re-inserts the thirteen feature lines under new Ids: eight for plan 1ce5f5a2 and
            // five for plan 467c22e1, the same split as the deletions above. The two Support rows
            // differ only in PlanId and Id.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("38db47f3-1af5-4456-86e6-e2723808bb21"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5370), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5371) },
                    { new Guid("48a083f5-c169-4bde-9f34-274eb6885a10"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5378), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5379) },
                    { new Guid("5c77fc1e-c863-4e62-978e-0a2a7025ca9d"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5463), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5464) },
                    { new Guid("66422439-1f04-4522-af29-3b9d6445bf89"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5397), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5400) },
                    { new Guid("6def0084-b947-42de-8342-961c63aa2432"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5393), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5393) },
                    { new Guid("7cca06b4-b322-4047-90e2-2846b65256fe"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5457), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5457) },
                    { new Guid("87025738-3e00-4b07-966e-ee908998e02f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5469), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5470) },
                    { new Guid("9bec6457-2b81-415e-8c1b-239b8ec04212"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5445), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5446) },
                    { new Guid("b95f7baa-adbe-4d87-9150-386b74ce7ed9"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5411), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5412) },
                    { new Guid("c09be387-f9c9-49e9-8863-7e47b78768bb"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5449), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5450) },
                    { new Guid("c352a2b6-c3c3-407c-bf4e-378b7e9ace12"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5385), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5386) },
                    { new Guid("d03e7336-bec9-4643-bfaf-780ba08a6e16"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5438), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5439) },
                    { new Guid("ec590bc4-8f71-465d-ab8e-6401b3e886e6"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5404), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5405) }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up step for step. It first deletes the new-key rows Up inserted,
            // starting with the Staffs service. Running Down when Up has not run would find none
            // of these keys. Its re-inserts would then collide with the old-key rows if they still
            // exist.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("016e2781-455a-44a0-bf4b-2fb9b30c4d46"));

            // New-key Goals Category service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1d1674a4-2d6d-40f5-ae6c-f5f528c64434"));

            // New-key App Settings service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("363f2cbe-5ce4-4276-925f-3cfcfa633742"));

            // New-key Coachings service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5a3267d6-5599-49dd-bd57-de5aac27c997"));

            // New-key Supports service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("653c6652-1e2f-4e5b-a7b2-7fd2d92f0f77"));

            // New-key Faqs service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("6718e2a9-a9ca-48bb-96ab-95e8b222a0c0"));

            // New-key Daily Tips service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9bb2d73d-7cfd-419e-aeed-3d73ea6d45f3"));

            // New-key Dashboard service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a5b8e9cb-2ab8-463f-846b-a7ee8f1e9ed0"));

            // New-key Billings service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("b680ab46-b2e1-4e55-a790-bd9355d51747"));

            // New-key Goals service row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ba88aee2-bfe4-4616-ae83-eb1ee4dd7570"));

            // New-key Users service row, the eleventh and last AppServices deletion in Down.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ff0a4553-d746-4213-b851-795ba54d6552"));

            // New-key Exercise category; the eight Categories deletions mirror the eight rows of
            // Up's Categories insert.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("2280acfd-55cb-48e5-a8a5-ba935a3b5720"));

            // New-key Prayers category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("379f3355-da6b-4f13-8177-36a5fea11515"));

            // New-key Rituals category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("72f5ad90-9630-4ed3-b29a-6df167c6db88"));

            // New-key Ceramics category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("90de5319-bb8a-4015-ad59-e3613873b4f9"));

            // New-key Metals category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("93d82501-dfd5-414d-84b3-81aa1a9b99c3"));

            // New-key Rest category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("b1387aa8-2760-4086-a25a-dc92728f4ec7"));

            // New-key Health category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("cf99dfea-13cb-416f-a3e7-7073bc338fca"));

            // New-key Think category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ea80984c-0589-4a26-99dc-5a2414ff147a"));

            // New-key Reflective journaling coaching row.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("ac62222e-7ab9-4df1-90f7-35d76720c6a5"));

            // New-key Morning mindset mastery coaching row.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("cbfd76e0-2ed1-4c49-bcc4-9232022d0e6f"));

            // New-key FAQ about adding a goal.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("0866c8a3-eda1-4d88-a01e-957beaa72be4"));

            // New-key FAQ about the time management app.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("88c1f987-d903-4786-b3ab-f38479942f0c"));

            // New-key FAQ about pausing and resuming a task.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("e42a3fa2-e700-435e-a89c-b999be569819"));

            // New-key Use a system tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("17398365-7084-4ac4-8e26-e323edc62d50"));

            // New-key Prioritize tasks tip.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("60ab25db-2344-4e9f-85ed-39ea725d4eec"));

            // Removes the new-key settings row so that the old-key row inserted below is again the
            // only one for that user.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("59ac0fa1-8b85-44e6-9fac-dec46579af0e"));

            // New-key Track unlimited goals and tasks feature; the thirteen planDetails deletions
            // mirror Up's planDetails insert.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("38db47f3-1af5-4456-86e6-e2723808bb21"));

            // New-key sub-items feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("48a083f5-c169-4bde-9f34-274eb6885a10"));

            // New-key 5 colors feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5c77fc1e-c863-4e62-978e-0a2a7025ca9d"));

            // New-key Schedule unlimited tasks feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("66422439-1f04-4522-af29-3b9d6445bf89"));

            // New-key Premium accent colors feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6def0084-b947-42de-8342-961c63aa2432"));

            // New-key Create 10 categories feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7cca06b4-b322-4047-90e2-2846b65256fe"));

            // New-key Support feature of plan 467c22e1.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("87025738-3e00-4b07-966e-ee908998e02f"));

            // New-key Track 5 goals and tasks feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9bec6457-2b81-415e-8c1b-239b8ec04212"));

            // New-key Cloud Backups feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b95f7baa-adbe-4d87-9150-386b74ce7ed9"));

            // New-key Create 3 goals and 3 tasks with sub-items feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c09be387-f9c9-49e9-8863-7e47b78768bb"));

            // New-key Created unlimited custom categories feature.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c352a2b6-c3c3-407c-bf4e-378b7e9ace12"));

            // New-key Support feature of plan 1ce5f5a2.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d03e7336-bec9-4643-bfaf-780ba08a6e16"));

            // New-key Export as PDF/Excel feature, the last row deletion before the column is
            // dropped.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ec590bc4-8f71-465d-ab8e-6401b3e886e6"));

            // Dropping the column discards every stored PayementType value. If Up runs again
            // afterwards, every existing Payments row comes back as 0, not with its earlier value.
            migrationBuilder.DropColumn(
                name: "PayementType",
                table: "Payments");

            // Restores the eleven services under their old keys, with timestamps on an earlier
            // base instant (454 ms plus ticks). For example, Dashboard gets offsets 760 and 761.
            // These keys must be exactly the ones Up deletes at its start.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("02aeefac-a525-4fd5-9a40-48c1a5f3761a"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(811), "Billings", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(812), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("10693fb2-75fd-4759-a90b-daeeddf2a10c"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(823), "Faqs", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(824), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("1e08d8f2-667e-41af-8b49-37d899ebbdfd"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(817), "Staffs", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(818), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("981baf52-130d-4c4e-a223-01ec5fa4261f"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(829), "App Settings", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(830), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a0f4110d-f9d3-4dfb-b75a-e09d35148425"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(805), "Users", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(806), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("aa1be632-3d65-4e44-8a99-df62f662d017"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(760), "Dashboard", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(761), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("bb8b3db4-4690-4c87-87a4-d5eba6f6adf5"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(785), "Goals Category", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(786), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("bc85c015-54eb-4cfb-983e-6c2ab1a11939"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(798), "Daily Tips", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(799), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("bf7abe7d-179c-4a02-ac08-11fc143a9b15"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(840), "Supports", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(841), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ca2ac4ce-c6b2-4db8-bab1-40f9474a41b8"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(769), "Goals", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(771), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("fc0c7304-67a8-4697-81b9-7d679c9b35a0"), 0, new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(792), "Coachings", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(793), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the eight categories under their old keys, with the same GoalTypeId, Image,
            // flags and null UserId as Up's copies, so only Id and the timestamps differ between
            // the two directions.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("21121446-0385-4917-980c-0c69e87ad49d"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1016), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1017), null },
                    { new Guid("339bf1b4-c8e9-46fa-97cf-85e3fbca9bfa"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1009), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1010), null },
                    { new Guid("47e1bde2-8496-495f-913b-f775305e5375"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(987), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(989), null },
                    { new Guid("5f6dd368-ca53-480e-acba-d7fdb093c7ba"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1022), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1026), null },
                    { new Guid("bcdcb6ae-a5ef-477a-9830-df694e4c43e3"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(996), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(996), null },
                    { new Guid("dcb80d0f-1882-4756-8b07-b3822249f172"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1002), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1003), null },
                    { new Guid("dfe7c69f-8fcf-42b8-ad46-80747d0ed478"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1046), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1047), null },
                    { new Guid("e4dfe519-6cfe-4d78-bee0-b35c4a8bf6ff"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1034), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1035), null }
                });

            // Same column order as Up's Coachings insert: EndDate is the fourth value and
            // StartDate the eighth. For Morning mindset mastery, StartDate is offset 1096 and
            // EndDate 1097. For Reflective journaling, both are offset 1109.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("b7b14530-b7f6-4a6b-bc80-a63ed5b74854"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1106), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1097), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1096), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1107), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("c6942951-45e5-475d-bd9e-c9d9c418cc27"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1115), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1109), "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1109), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1116), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Writes the earlier timestamps back. Both columns get offset 945, so CreatedAt and
            // UpdatedAt are equal here.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(945), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(945) });

            // Both columns restored at offset 930.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(930), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(930) });

            // Both columns restored at offset 940.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(940), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(940) });

            // Restored at offsets 923 and 924.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(923), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(924) });

            // Restored at offsets 934 and 936.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(934), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(936) });

            // Restores the three FAQs under their old keys with the same question and answer
            // texts.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("2075495e-1c3a-4666-a8e3-4a018b8a0da4"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1211), true, "How to add goal?", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1212), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("23203e73-c0c8-471d-93d0-09fc068f1d31"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1204), true, "How can I use time management app?", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1205), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5fd2b87b-4564-42e9-8fa8-d27600dadc80"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1217), true, "How do I pause/resume my task?", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1218), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the GoalTypes timestamps at offsets 210 and 210. The row itself is never
            // removed, so the restored categories above still find their GoalTypeId.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(210), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(210) });

            // Offsets 214 and 215.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(214), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(215) });

            // Offsets 204 and 205.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(204), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(205) });

            // Offsets 198 and 199.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(198), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(199) });

            // Plan timestamps restored at offsets 286 and 288. The planDetails rows restored at
            // the end of Down point at this unchanged Id.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(286), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(288) });

            // Offsets 294 and 295 for the second plan.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(294), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(295) });

            // Restores the two tips under their old keys, again with a zero PublishTime.
            // PublishDate sits a few ticks before CreatedAt; for example, 1151 against 1160.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("5393e20d-d1c0-4a4e-acfc-c11e1abf8c4b"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1160), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1151), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1162), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e95046fa-f42b-4e79-a2d3-e4d0264eb2f9"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1169), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/TENANT_ID_PLACEHOLDER:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1164), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1170), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The UserRoles base instant here is about 0.567 s before the 454 ms base of the other
            // Down timestamps. The offsets are 5645 and 5646.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 35, 887, DateTimeKind.Utc).AddTicks(5645), new DateTime(2024, 2, 27, 8, 35, 35, 887, DateTimeKind.Utc).AddTicks(5646) });

            // Restores the single settings row under its old key with the same fourteen positional
            // values as Up, apart from Id and the two timestamps (1270 and 1271).
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("c5d12ac3-a1db-45e0-96d7-86445a6a1584"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1270), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Misara Belrolix\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(1271), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Writes back the user's earlier timestamps at offsets 5951 and 5952, together with
            // the same Password literal that Up writes.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 8, 35, 35, 887, DateTimeKind.Utc).AddTicks(5951), "PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 2, 27, 8, 35, 35, 887, DateTimeKind.Utc).AddTicks(5952) });

            // Restores the thirteen feature lines under their old keys, with the same
            // eight-and-five split across the two PlanId values. This insert comes last, after the
            // Plans rows it points at have been re-stamped, although those rows exist throughout.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("0dfcffed-a57d-460d-9080-fe1171942d80"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(413), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(414) },
                    { new Guid("1bd86bc4-724a-484c-917e-7497a5d3c7a2"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(496), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(497) },
                    { new Guid("2def00d5-0958-43b6-b21c-a50d0fffb954"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(428), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(429) },
                    { new Guid("35bd6755-569d-4b89-aee3-3c66c8d49b35"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(445), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(446) },
                    { new Guid("532bf303-dd9f-4423-b70a-cf28ddbb7382"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(480), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(481) },
                    { new Guid("5db5c3b8-9a66-4888-b404-bd279730b41e"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(421), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(422) },
                    { new Guid("773be4be-2c50-4457-b60d-b57a656c99d3"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(475), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(476) },
                    { new Guid("d3a36cfb-63ea-4ba2-ab7a-fec92336ffb2"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(485), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(486) },
                    { new Guid("dc79ca79-6b31-493d-981d-16508c69c7d1"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(502), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(503) },
                    { new Guid("e46a3a2a-b4ac-48dc-9a14-cfa12ff1bf59"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(490), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(491) },
                    { new Guid("e8012874-6948-423b-af85-8bfe5eb37f5f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(434), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(434) },
                    { new Guid("eae0957f-6bab-4237-9f5a-bf0d2e09cc30"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(451), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(452) },
                    { new Guid("f860cc59-432f-4c67-abb8-2306019a3458"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(440), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 2, 27, 8, 35, 36, 454, DateTimeKind.Utc).AddTicks(441) }
                });
        }
    }
}
