/*
 * Adds a nullable SpecificDays text column to MyTasks and swaps a set of reference rows for copies
 * under new Ids. Up deletes rows by Id from AppServices, Categories, Coachings, FAQs, Tips,
 * UserSettings and planDetails, adds the column, then inserts rows with the same text under new
 * Ids. It also rewrites CreatedAt and UpdatedAt on rows of DefaultImages, GoalTypes, Plans,
 * UserRoles and Users. Down is the exact mirror: it deletes Up's new rows, drops the column,
 * reinserts the earlier rows and restores the earlier timestamps. Operations run in the order they
 * are added, and the GoalTypes, Plans and Users rows whose Ids other rows carry are only updated,
 * never deleted, in either direction.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class AddSpecificDaysInMyTask : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeleteData removes rows whose keyColumn equals keyValue, and since Id is the key it
            // touches at most one row. This one removes the AppServices row that Down reinserts
            // under the name Staffs. Up runs all its deletes before any insert, and every row it
            // inserts carries a different Id. The pair therefore changes a row's key while its
            // Name and UserId stay the same.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("016e2781-455a-44a0-bf4b-2fb9b30c4d46"));

            // Removes the Goals Category service row. The replacement inserted further down keeps
            // the name, the AppServiceType value and the UserId Guid; only the Id and the two
            // timestamps differ.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1d1674a4-2d6d-40f5-ae6c-f5f528c64434"));

            // Removes the App Settings service row. The Id here must equal the one Down's insert
            // writes: otherwise, after a revert and a reapply, this delete would match nothing and
            // both generations of the row would coexist.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("363f2cbe-5ce4-4276-925f-3cfcfa633742"));

            // Removes the AppServices row named Coachings. It is a row in the AppServices table,
            // separate from the rows of the Coachings table, which are replaced further down.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("5a3267d6-5599-49dd-bd57-de5aac27c997"));

            // Removes the Supports service row, which Up adds back below under a new Id with the
            // same Name and UserId.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("653c6652-1e2f-4e5b-a7b2-7fd2d92f0f77"));

            // Removes the service row named Faqs, whose counterpart appears in the AppServices
            // insert block with a new Id.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("6718e2a9-a9ca-48bb-96ab-95e8b222a0c0"));

            // Removes the Daily Tips service row; the replacement is inserted in the same
            // AppServices block as the other ten.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9bb2d73d-7cfd-419e-aeed-3d73ea6d45f3"));

            // Removes the Dashboard service row. As with every delete in this method, the Guid is
            // a literal, so the migration acts only on rows with exactly these keys and leaves any
            // other AppServices rows untouched.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a5b8e9cb-2ab8-463f-846b-a7ee8f1e9ed0"));

            // Removes the Billings service row, re-added under a new Id by the AppServices insert.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("b680ab46-b2e1-4e55-a790-bd9355d51747"));

            // Removes the Goals service row. Goals and Goals Category are separate rows, each with
            // its own delete here and its own insert below.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ba88aee2-bfe4-4616-ae83-eb1ee4dd7570"));

            // Last of the eleven AppServices deletes, removing the Users service row. The insert
            // block below adds exactly eleven AppServices rows, one for each removed name.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ff0a4553-d746-4213-b851-795ba54d6552"));

            // Begins the eight Categories deletes, which match the eight category rows inserted
            // later. This one removes the category named Exercise. Its replacement keeps the same
            // GoalTypeId, so it stays grouped with Health under the same GoalTypes row.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("2280acfd-55cb-48e5-a8a5-ba935a3b5720"));

            // Removes the Prayers category, which shares its GoalTypeId with the Rituals category.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("379f3355-da6b-4f13-8177-36a5fea11515"));

            // Removes the Rituals category described as Spiritual. The category named Think also
            // has a description that starts with Rituals, but it is a separate row with its own
            // delete further down.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("72f5ad90-9630-4ed3-b29a-6df167c6db88"));

            // Removes the Ceramics category, one of the two categories pointing at the same
            // GoalTypes row as Metals.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("90de5319-bb8a-4015-ad59-e3613873b4f9"));

            // Removes the Metals category. Its replacement keeps the same Image string and the
            // same true values for IsActive and IsDefaultImage.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("93d82501-dfd5-414d-84b3-81aa1a9b99c3"));

            // Removes the Rest category, which shares its GoalTypeId with Think.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("b1387aa8-2760-4086-a25a-dc92728f4ec7"));

            // Removes the Health category, which is paired with Exercise under one GoalTypeId.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("cf99dfea-13cb-416f-a3e7-7073bc338fca"));

            // Removes the category named Think, the last of the eight category rows Down
            // reinserts.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ea80984c-0589-4a26-99dc-5a2414ff147a"));

            // Removes the Coachings table row titled Reflective journaling. Up reinserts it with
            // the same Description, Image and UserId under a new Id.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("ac62222e-7ab9-4df1-90f7-35d76720c6a5"));

            // Removes the Morning mindset mastery coaching row, the second of the two Coachings
            // rows swapped by this migration.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("cbfd76e0-2ed1-4c49-bcc4-9232022d0e6f"));

            // Begins the three FAQs deletes; this one removes the row whose Question is How to add
            // goal?.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("0866c8a3-eda1-4d88-a01e-957beaa72be4"));

            // Removes the FAQ row about using the time management app. It carries the same Answer
            // text as the other two FAQ rows.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("88c1f987-d903-4786-b3ab-f38479942f0c"));

            // Removes the FAQ row about pausing and resuming a task, the last FAQs row touched by
            // Up.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("e42a3fa2-e700-435e-a89c-b999be569819"));

            // Removes the Tips row named Use a system, one of the two daily tip rows reinserted
            // below.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("17398365-7084-4ac4-8e26-e323edc62d50"));

            // Removes the Tips row named Prioritize tasks. Its replacement keeps a zero
            // PublishTime and a PublishDate a few ticks before its CreatedAt.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("60ab25db-2344-4e9f-85ed-39ea725d4eec"));

            // Removes the single UserSettings row. Up inserts one row with the same field values
            // under a new Id, so the table keeps one row per migration direction as far as these
            // statements go.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("59ac0fa1-8b85-44e6-9fac-dec46579af0e"));

            // Begins the thirteen planDetails deletes. Eight belong to the Plans row updated first
            // below and five to the one updated second. This removes Track unlimited goals and
            // tasks from the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("38db47f3-1af5-4456-86e6-e2723808bb21"));

            // Removes Create goals and tasks with sub-items, a detail of the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("48a083f5-c169-4bde-9f34-274eb6885a10"));

            // Removes 5 colors, a detail of the second plan, the one with five details.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("5c77fc1e-c863-4e62-978e-0a2a7025ca9d"));

            // Removes Schedule unlimited tasks from the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("66422439-1f04-4522-af29-3b9d6445bf89"));

            // Removes Premium accent colors from the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6def0084-b947-42de-8342-961c63aa2432"));

            // Removes Create 10 categories from the second plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7cca06b4-b322-4047-90e2-2846b65256fe"));

            // Removes the Support detail of the second plan. The first plan also has a detail with
            // the text Support, deleted separately further down; only PlanId tells the two apart.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("87025738-3e00-4b07-966e-ee908998e02f"));

            // Removes Track 5 goals and tasks from the second plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9bec6457-2b81-415e-8c1b-239b8ec04212"));

            // Removes Cloud Backups from the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b95f7baa-adbe-4d87-9150-386b74ce7ed9"));

            // Removes Create 3 goals and 3 tasks with sub-items from the second plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c09be387-f9c9-49e9-8863-7e47b78768bb"));

            // Removes Created unlimited custom categories from the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c352a2b6-c3c3-407c-bf4e-378b7e9ace12"));

            // Removes the Support detail that belongs to the first plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("d03e7336-bec9-4643-bfaf-780ba08a6e16"));

            // Removes Export as PDF/Excel from the first plan, completing the thirteen planDetails
            // deletes that the insert block below replaces one for one.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ec590bc4-8f71-465d-ab8e-6401b3e886e6"));

            // With nullable true and no default value, existing MyTasks rows simply get NULL in
            // SpecificDays, so no value has to be supplied for them. Any code reading the column
            // must therefore handle null for tasks saved before this step. nvarchar(max) is the
            // SQL Server Unicode string type with no fixed length limit. No other operation in
            // this migration touches MyTasks, so the column's position between the deletes and the
            // inserts does not affect them.
            migrationBuilder.AddColumn<string>(
                name: "SpecificDays",
                table: "MyTasks",
                type: "nvarchar(max)",
                nullable: true);

            // A two-dimensional object array inserts several rows: each inner brace is one row,
            // matched by position to the columns list. Each row here has six values in the order
            // Id, AppServiceType, CreatedAt, Name, UpdatedAt, UserId. AppServiceType is 0 in all
            // eleven rows. UserId is the Guid of the Users row updated further down. In the
            // timestamps, AddTicks adds 100-nanosecond ticks, so AddTicks(1788) on a value ending
            // in 627 ms lands 178.8 microseconds after it. DateTimeKind.Utc marks each value as
            // UTC.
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

            // The eight category rows pair up two per GoalTypeId. Exercise and Health carry the
            // GoalTypes Id updated first below; Metals and Ceramics carry the second; Rest and
            // Think the third; Rituals and Prayers the fourth. UserId is null in every row, which
            // the file's #nullable disable lets the array hold without nullable warnings. IsActive
            // and IsDefaultImage are both true throughout.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("002fff0a-af4f-44e8-a0b9-4d6ee8ff2107"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2076), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2077), null },
                    { new Guid("26c96cfa-db2d-42da-ad96-7037a3355053"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2069), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2070), null },
                    { new Guid("482ddf03-4d7c-4690-a747-c57593339198"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2055), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2056), null },
                    { new Guid("6c8120f5-2dfc-4a63-bb32-022a1cfec468"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2033), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2033), null },
                    { new Guid("765fc39a-582f-4c61-a5a2-d9ff0a81dfdf"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2038), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2039), null },
                    { new Guid("98888d60-4451-47b7-ab66-00034ce4ef59"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2061), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2062), null },
                    { new Guid("ab471e02-9b8e-40b2-ac8b-04785b6174b5"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2021), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2023), null },
                    { new Guid("ed1952b9-e07f-4a57-947c-eb2a1623eac9"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2049), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2050), null }
                });

            // The columns are listed with EndDate before StartDate, so in each row the fourth
            // value is EndDate and the eighth is StartDate. For Reflective journaling, StartDate
            // uses AddTicks(2136) and EndDate AddTicks(2137), a span of one tick (100 ns). For
            // Morning mindset mastery both use AddTicks(2127), a span of zero.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("833d1dbc-e0df-488b-90c2-bc18c908c874"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2141), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2137), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2136), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2145), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f044e80d-9644-4d95-9324-ec9f6d7801f0"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2134), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2127), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2127), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2135), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData changes only the listed columns of the row whose Id matches, leaving its
            // other columns as they are. Here CreatedAt uses AddTicks(1929) and UpdatedAt
            // AddTicks(1930), so UpdatedAt is one tick later.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1929), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1930) });

            // Rewrites the timestamps of another DefaultImages row; UpdatedAt at tick 1916 is one
            // tick after CreatedAt at 1915.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1915), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1916) });

            // Same two-column timestamp rewrite for a third DefaultImages row, with ticks 1924 and
            // 1925.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1924), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1925) });

            // Rewrites the timestamps of a fourth DefaultImages row. Here the gap is wider: 1906
            // minus 1902 is 4 ticks, or 400 nanoseconds.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1902), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1906) });

            // Last of the five DefaultImages updates. Down restores each of these five rows to its
            // earlier pair of values.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1919), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1920) });

            // Inserts the three FAQ rows with new Ids. All three share the same Answer string and
            // have IsActive set to true. Values follow the column order Id, Answer, CreatedAt,
            // IsActive, Question, UpdatedAt, UserId.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("606f0fdc-2699-4212-88ff-a33942357f02"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2246), true, "How do I pause/resume my task?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2247), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("aff736fa-7609-4189-8f03-f2e9f7a1e82b"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2235), true, "How can I use time management app?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2236), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b9747ee7-b639-4ef2-a35f-66ab9534edc4"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2241), true, "How to add goal?", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2242), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Updates the GoalTypes row whose Id is the GoalTypeId of the Exercise and Health
            // categories inserted above. The rows are updated in place rather than deleted, so the
            // categories keep a matching GoalTypes Id. The ticks are 1456 and 1457.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1456), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1457) });

            // Updates the GoalTypes row carried by the Metals and Ceramics categories. Both values
            // use AddTicks(1461), so CreatedAt equals UpdatedAt.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1461), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1461) });

            // Updates the GoalTypes row carried by the Rest and Think categories, with ticks 1452
            // and 1453.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1452), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1453) });

            // Updates the GoalTypes row carried by the Rituals and Prayers categories, with ticks
            // 1446 and 1447.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1446), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1447) });

            // Updates the Plans row whose Id is the PlanId of eight of the planDetails rows
            // inserted below. It is updated rather than replaced, so those rows keep a matching
            // Id. The ticks are 1522 and 1523.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1522), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1523) });

            // Updates the Plans row that owns the other five planDetails rows. CreatedAt and
            // UpdatedAt are equal, both at AddTicks(1532).
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1532), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(1532) });

            // Inserts the two Tips rows. The five-argument TimeSpan constructor takes days, hours,
            // minutes, seconds and milliseconds, so PublishTime is zero in both rows. PublishDate
            // sits slightly before CreatedAt. For example, for Prioritize tasks it is at tick 2177
            // against 2185, which is 8 ticks or 800 nanoseconds earlier.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("216f3d46-b243-41ba-a542-d6ec76840381"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2185), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2177), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2187), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("396fc1ab-c280-4e9f-b9cf-6217c0121501"), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2200), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2188), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2201), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UserRoles and Users share a base instant different from the one used by the other
            // rows in Up. The UserRoles row gets ticks 318 and 319 on that base.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(318), new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(319) });

            // A one-dimensional object array inserts a single row. Its fourteen values map by
            // position onto the fourteen columns, so the fourth value goes to the column spelled
            // ApplciationName and the last one to UserId. Traced through that order,
            // DailyTipsStatus, OnlineSupport and PersonalCoachingStatus are false, and ThemeStatus
            // is true.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("800cedc4-b43b-4383-8203-ac8f4d755393"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2286), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 2, 29, 6, 44, 51, 627, DateTimeKind.Utc).AddTicks(2288), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Password is among the updated columns, but the same string is written in Down's
            // matching update, so each direction only changes the two timestamps. Both timestamps
            // use AddTicks(651), so they are equal. This row's Id is the UserId written into the
            // AppServices, Coachings, FAQs, Tips and UserSettings rows.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(651), "ADMIN_PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 2, 29, 6, 44, 51, 147, DateTimeKind.Utc).AddTicks(651) });

            // Each inserted row's PlanId is one of the two Plans Ids updated above: eight rows
            // point at the first plan and five at the second. Every row is written with five
            // values, in the order Id, CreatedAt, Description, PlanId, UpdatedAt. The description
            // Support occurs once for each plan, so the two rows share a description and differ in
            // Id and PlanId.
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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first deletes the rows Up inserted, starting with the Goals Category service
            // row. The Ids differ between the two generations, so the reinserts below would not
            // collide with these rows. Without these deletes, however, both copies of every row
            // would remain after a revert.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1e43b82c-1905-47fa-a398-62d8ad3163c3"));

            // Deletes the Goals service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("20688ddf-e258-4e98-8fce-d26ee4b77a5c"));

            // Deletes the Staffs service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("50139f0e-d3f0-4cdf-9499-5e66cd43d6f2"));

            // Deletes the AppServices row named Coachings that Up added.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("72e34a8c-2a57-45aa-aca3-7f0b30d119c5"));

            // Deletes the App Settings service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("72ef0cf2-202d-4f6a-a278-c6cdf40e6e03"));

            // Deletes the Supports service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("787af9cf-8c82-4784-912a-8a29b467c5de"));

            // Deletes the Faqs service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8452e7f4-7bd2-416c-80cb-42e34ea94814"));

            // Deletes the Users service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("86e802b1-e088-4261-b054-daa884115cb5"));

            // Deletes the Daily Tips service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8c4baeaf-33f1-4f0d-b4e5-dfaaf96e1ed1"));

            // Deletes the Dashboard service row added by Up.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d3c7a420-33b0-448b-aeaa-c06a1fa55ae4"));

            // Deletes the Billings service row, the eleventh of the AppServices rows that Down
            // removes.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ef0e2f61-fe96-44a4-b5b9-b50ac2c850dc"));

            // Begins deleting the eight categories Up added, starting with Metals. These rows are
            // removed while their GoalTypes rows stay in place; only those rows' timestamps are
            // set back further down.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("002fff0a-af4f-44e8-a0b9-4d6ee8ff2107"));

            // Deletes the Ceramics category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("26c96cfa-db2d-42da-ad96-7037a3355053"));

            // Deletes the Exercise category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("482ddf03-4d7c-4690-a747-c57593339198"));

            // Deletes the Rituals category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("6c8120f5-2dfc-4a63-bb32-022a1cfec468"));

            // Deletes the Rest category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("765fc39a-582f-4c61-a5a2-d9ff0a81dfdf"));

            // Deletes the Health category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("98888d60-4451-47b7-ab66-00034ce4ef59"));

            // Deletes the Prayers category added by Up.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ab471e02-9b8e-40b2-ac8b-04785b6174b5"));

            // Deletes the Think category, the last of Up's eight category rows.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("ed1952b9-e07f-4a57-947c-eb2a1623eac9"));

            // Deletes the Reflective journaling coaching row added by Up.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("833d1dbc-e0df-488b-90c2-bc18c908c874"));

            // Deletes the Morning mindset mastery coaching row added by Up.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("f044e80d-9644-4d95-9324-ec9f6d7801f0"));

            // Deletes the FAQ about pausing and resuming a task that Up added.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("606f0fdc-2699-4212-88ff-a33942357f02"));

            // Deletes the FAQ about the time management app that Up added.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("aff736fa-7609-4189-8f03-f2e9f7a1e82b"));

            // Deletes the How to add goal? FAQ that Up added.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("b9747ee7-b639-4ef2-a35f-66ab9534edc4"));

            // Deletes the Prioritize tasks tip added by Up.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("216f3d46-b243-41ba-a542-d6ec76840381"));

            // Deletes the Use a system tip added by Up.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("396fc1ab-c280-4e9f-b9cf-6217c0121501"));

            // Deletes the single UserSettings row Up inserted. The earlier row is reinserted
            // further down with its original Id.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("800cedc4-b43b-4383-8203-ac8f4d755393"));

            // Begins deleting Up's thirteen planDetails rows, starting with the Support detail of
            // the five-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0f72b507-a8fa-4293-8f2b-5b696519b7ec"));

            // Deletes Export as PDF/Excel from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("18272e54-f799-451c-b8c7-442e6df2e029"));

            // Deletes Create 10 categories from the five-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("25b02550-5ba6-4ffc-8877-200f202c1cf7"));

            // Deletes Schedule unlimited tasks from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("27f97494-1a65-40ff-8410-13aa9042e8ba"));

            // Deletes Track unlimited goals and tasks from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("66bcd4a6-9b34-47aa-a243-bbee129fe8be"));

            // Deletes the Support detail of the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7a17664b-8f2f-4774-9b6c-883813abbe56"));

            // Deletes Create goals and tasks with sub-items from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("7ac60fa9-f073-4374-b62f-fa9c3bf577f2"));

            // Deletes Track 5 goals and tasks from the five-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8a16edbf-9182-42c8-9800-dc3dcd0e135e"));

            // Deletes Premium accent colors from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c0349903-5ad5-4ba2-8cbd-7f9d0bc817db"));

            // Deletes Cloud Backups from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c1bb97c1-7d5c-494a-ab92-111e7ce8d6d5"));

            // Deletes 5 colors from the five-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("c246152c-6ad5-4f75-8d69-591be6a7903d"));

            // Deletes Created unlimited custom categories from the eight-detail plan.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("da37bc52-2da0-4675-b6a7-eb5197b008a7"));

            // Deletes Create 3 goals and 3 tasks with sub-items, the last of the thirteen
            // planDetails rows.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd1d6d96-0dc8-4ce4-aac4-51b513d98013"));

            // Dropping the column discards every SpecificDays value stored since Up ran. Applying
            // Up again re-adds the column empty, with NULL in every existing task, so those values
            // are not restored.
            migrationBuilder.DropColumn(
                name: "SpecificDays",
                table: "MyTasks");

            // Reinserts the eleven AppServices rows under the Ids that Up's opening deletes
            // target, so the two directions stay in step. Each row uses the same six-column order
            // as Up's insert.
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

            // Reinserts the eight categories with their earlier Ids and the same GoalTypeId
            // pairing as Up's block. UserId is again null in each row.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("2280acfd-55cb-48e5-a8a5-ba935a3b5720"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5894), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5895), null },
                    { new Guid("379f3355-da6b-4f13-8177-36a5fea11515"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5869), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5870), null },
                    { new Guid("72f5ad90-9630-4ed3-b29a-6df167c6db88"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5877), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5877), null },
                    { new Guid("90de5319-bb8a-4015-ad59-e3613873b4f9"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5906), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5907), null },
                    { new Guid("93d82501-dfd5-414d-84b3-81aa1a9b99c3"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5916), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5917), null },
                    { new Guid("b1387aa8-2760-4086-a25a-dc92728f4ec7"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5883), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5884), null },
                    { new Guid("cf99dfea-13cb-416f-a3e7-7073bc338fca"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5899), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5900), null },
                    { new Guid("ea80984c-0589-4a26-99dc-5a2414ff147a"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5888), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5889), null }
                });

            // Reinserts the two coaching rows. Here the spans are the reverse of Up's: for
            // Reflective journaling, StartDate and EndDate are both at tick 5978, a zero span. For
            // Morning mindset mastery, start is 5966 and end 5967, a one-tick span.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("ac62222e-7ab9-4df1-90f7-35d76720c6a5"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5982), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5978), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5978), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5983), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("cbfd76e0-2ed1-4c49-bcc4-9232022d0e6f"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5975), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5967), "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5966), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5976), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Sets a DefaultImages row's timestamps back to their values before Up. UpdatedAt at
            // tick 5831 is one tick after CreatedAt.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5830), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5831) });

            // Restores another DefaultImages row, with ticks 5814 and 5815.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5814), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5815) });

            // Restores a third DefaultImages row. The gap is 5827 minus 5825, which is 2 ticks or
            // 200 nanoseconds.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5825), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5827) });

            // Restores a fourth DefaultImages row, with ticks 5696 and 5697.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5696), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5697) });

            // Restores the fifth DefaultImages row, undoing the last of Up's five updates to that
            // table.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5821), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5822) });

            // Reinserts the three FAQ rows under their earlier Ids, with the same Question and
            // Answer strings as in Up.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0866c8a3-eda1-4d88-a01e-957beaa72be4"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6078), true, "How to add goal?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6079), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("88c1f987-d903-4786-b3ab-f38479942f0c"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6072), true, "How can I use time management app?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6073), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("e42a3fa2-e700-435e-a89c-b999be569819"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6083), true, "How do I pause/resume my task?", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6083), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the GoalTypes row referenced by the Exercise and Health categories, with
            // ticks 5180 and 5181.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5180), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5181) });

            // Restores the GoalTypes row referenced by Metals and Ceramics. Both values use tick
            // 5185, so the two timestamps are equal.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5185), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5185) });

            // Restores the GoalTypes row referenced by Rest and Think, with ticks 5174 and 5175.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5174), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5175) });

            // Restores the GoalTypes row referenced by Rituals and Prayers. Both use tick 5168, so
            // the two timestamps are equal.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5168), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5168) });

            // Restores the Plans row that owns eight planDetails rows, with ticks 5259 and 5260.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5259), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5260) });

            // Restores the Plans row that owns five planDetails rows, with ticks 5267 and 5268.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5267), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(5268) });

            // Reinserts the two tips with their earlier Ids. PublishTime is again zero. For Use a
            // system, PublishDate at tick 6028 is 4 ticks before CreatedAt at 6032.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("17398365-7084-4ac4-8e26-e323edc62d50"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6032), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Use a system", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6028), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6033), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("60ab25db-2344-4e9f-85ed-39ea725d4eec"), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6025), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "https://eu2.contabostorage.com/TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Prioritize tasks", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6018), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6026), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Restores the UserRoles timestamps. Here CreatedAt and UpdatedAt are identical, both
            // at tick 6251 on the base instant this row shares with the Users row.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6251), new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6251) });

            // Reinserts the single UserSettings row under its earlier Id. It uses the same
            // fourteen-value positional order as Up's insert.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("59ac0fa1-8b85-44e6-9fac-dec46579af0e"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6132), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 2, 27, 11, 5, 20, 426, DateTimeKind.Utc).AddTicks(6133), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Restores the Users row. Password is set to the same string Up wrote, so in effect
            // only the two equal timestamps, both at tick 6619, change.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6619), "ADMIN_PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 2, 27, 11, 5, 19, 980, DateTimeKind.Utc).AddTicks(6619) });

            // Reinserts the thirteen planDetails rows under their earlier Ids, each pointing at
            // one of the two Plans rows restored above. With this, every row Up deleted is back.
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
    }
}
