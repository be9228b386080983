/*
 * Moves the seeded reference data of the SQL Server database to a new state and adds an AppUrls
 * table. Up first removes seed rows by primary key from seven tables, then creates AppUrls and
 * inserts its single row. It then inserts replacement rows under different keys and rewrites only
 * the CreatedAt and UpdatedAt columns of rows in DefaultImages, GoalTypes, Plans and UserRoles,
 * and those two columns plus Password on one Users row. Later inserts point at rows this same
 * method only updates, not creates: GoalTypes ids, Plans ids and one Users id, so those rows must
 * already exist when it runs.
 */
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240701111228_Add_NewAPPURL_ModelTODB")]
    public partial class Add_NewAPPURL_ModelTODB : Migration
    {
        /// <summary>
        /// Applies the migration as one ordered list of operations that EF Core turns into SQL and
        /// runs top to bottom. Every value is a literal written into this method, including each
        /// timestamp, so reapplying it to a fresh database gives identical rows rather than the
        /// time of the run. On SQL Server, EF Core wraps a migration's operations in one
        /// transaction by default. If any step fails, such as a key clash on insert, none of the
        /// steps take effect and the migration is not recorded as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Eleven AppServices rows are removed here one key at a time. The insert further down
            // adds eleven rows with new Ids, so the table ends with the same count. DeleteData
            // matches only the Id column, so any other rows in the table stay untouched.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("0420da73-119f-48bc-a9d2-d38df08edaf5"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("2cf0c9d0-2c90-45f3-be46-7be71f87223b"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("7e5f8dc3-1513-4ab9-9afd-b33a4bd6d75d"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("87ec7b65-b9c6-4f64-b97e-cc78c20559a9"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("97c4aa04-318f-4cce-bf55-03d29b6d5a01"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("a4759701-2160-4bb8-b2c7-4d3104ed584d"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d3d42940-3b6d-4d77-b61b-27c98341f369"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("da608401-7dd3-4372-aa95-d7de1b690918"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("dd521901-e6a3-482e-b7f7-705c27d770ea"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("e5b3e693-9fe3-4f89-a0cc-388ef00049f1"));

            // This is the last of the eleven AppServices deletes. It runs before the AppServices
            // insert, so the old and new key sets are never in the table together.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("f106fd88-891a-4ca9-9dc5-1046c0ee38b4"));

            // Eight Categories rows are deleted, matching the eight inserted later. If a row
            // elsewhere still references one of these Ids through a foreign key, the delete fails
            // and the whole migration rolls back.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("128e3a0c-b2bd-45ed-b5f6-42f5776ad4e1"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("430a33c5-5627-4b8d-a05d-27d5d801f204"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a2693ce7-91cb-44b1-87eb-95f99f3424b3"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("a7f55e30-664c-4873-a96c-da713b2e7747"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("c0e9dd6a-a6fb-4b11-a0f8-6bf3b4c55891"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dfeabc18-d6e6-4858-ae2c-60ba5bb53ddd"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("e7b52dec-3d26-40f9-aadd-54fc400a7c5e"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("fbcdd64c-ef75-4374-830f-6b3274ce15f9"));

            // Two Coachings rows are removed, and the insert below adds two with new Ids.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("09de9cbc-ce43-4e3d-9d34-e367b92ba699"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("1b0671f1-4baa-4041-acd8-2dc21554f980"));

            // Three FAQs rows are removed and three are added back later under new keys.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("78fecaa4-6e59-4c80-ad67-5536adae53fa"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("83b98d7a-1eaf-48a0-b2da-90be2fb7c0e5"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("9d64b861-984c-4f7b-9fd2-8d35fa5ffb18"));

            // Two Tips rows are removed, and the Tips insert further down adds two with different
            // Ids.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("29827996-795f-4a08-9eba-989a7a53ba69"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8c827e54-bc0e-4dad-9b0c-32d4b0b66f58"));

            // The single UserSettings row removed here is replaced by the one row inserted later,
            // which has a different Id but the same UserId as the other seeded rows.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("63e51664-5db8-43a3-aac6-0cd09e36f51b"));

            // Thirteen planDetails rows are deleted, from here to the last delete. The table name
            // is written in lower camel case and must stay exactly as the model maps it, or the
            // generated SQL targets a table that does not exist.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("1caf388b-78f1-438d-833a-f8ee0fb93cb5"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("244b525d-65b3-4985-90bb-3bc6a3b3d8fd"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("52ce577a-cdef-4227-b153-0c91a8bef907"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6003a4d0-6e81-476c-8d7a-b3f00c16d318"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("70a9208d-fbe4-48eb-9367-2e6e97421adc"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("782c4ee1-f220-48b5-a311-43c66a64d4c3"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9f12ab3b-7b9a-4da3-ba0c-1a154b323379"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a5673196-3269-4d5b-a5ad-9d5eacb50c52"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ad6dfd9d-f42e-484a-8cc6-f86b8092f296"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("bd696fde-edf4-405d-b391-4feaf316e414"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("da7e57c6-8fcd-426e-9510-fcf2f75e88b8"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd78ce29-d51c-4fe3-a479-2cedaf470407"));

            // This is the last planDetails delete. The thirteen replacement rows are inserted at
            // the end of the method, after both Plans rows they point at have been updated.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("dd9e32e8-5cdb-4430-ad68-98c9435113fb"));

            // The new AppUrls table has seven columns, all non-nullable. Id is a uniqueidentifier,
            // and the other six are nvarchar(max) strings. An insert into AppUrls is only valid
            // after this CreateTable, which is why its InsertData comes right after.
            migrationBuilder.CreateTable(
                name: "AppUrls",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AppName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    AppURL = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ThemeColor = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ThemeColorBlend = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    AdminURL = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    AdminBaseURL = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key, so the table allows any number of rows with the same
                    // AppName. Nothing in this migration keeps it to a single row beyond the one
                    // insert below.
                    table.PrimaryKey("PK_AppUrls", x => x.Id);
                });

            // Each of the eleven rows gives AppServiceType 0 and the same UserId, which is also
            // the key of the Users row updated near the end of Up. The rows are listed in Id
            // order, not creation order. For example, "Dashboard" carries the lowest tick offset,
            // 8362, yet appears last because its Id sorts last. Each UpdatedAt is CreatedAt plus
            // at most one tick, such as 8433 then 8434 for "Supports".
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("1bd84248-94d5-4033-a5bb-d5f594e35c88"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8433), "Supports", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8434), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("4a00bde0-0205-475a-b5f3-74d0bd84714e"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8386), "Coachings", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8387), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("731a7e44-909f-47b8-91ae-86247633e0a3"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8399), "Users", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8400), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("777e2ad3-c0e3-47b3-ba39-c7532297f3e7"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8428), "App Settings", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8428), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("92800680-e1a8-4e15-9841-b572176ce2ab"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8375), "Goals Category", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8376), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("9ddbd876-0b94-41d6-8237-be0e63c65beb"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8421), "Faqs", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8422), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("dc2e001a-1da5-4faa-aaeb-541b6c4386f0"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8414), "Staffs", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8415), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ee0f56c3-81c5-485b-8c4b-6dc10ba0a27f"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8405), "Billings", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8406), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("efb0c894-02df-4ead-a406-4b2fa26772bb"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8370), "Goals", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8371), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f5049526-fc21-439b-a93e-b4fd01987e65"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8392), "Daily Tips", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8393), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("fea9d80b-7454-4080-9ba6-12ca2c7677d0"), 0, new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8362), "Dashboard", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8363), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // This is the one seed row of the new table, giving a value for all seven columns. A
            // value is required because each column is declared non-nullable. Column order in the
            // array must match the values array position by position.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("94145894-c832-4af9-989e-c47a0267b5b1"), "https://staging-portal.example", "https://staging-portal.example/auth/login", "EZ Goal Tracker", "https://app-link.example/goal", "#007B83", "rgb(178, 215, 217)" });

            // Eight categories are inserted with UserId null, so this column must allow nulls in
            // the existing Categories table, or the insert fails. Each GoalTypeId is the key of
            // one of the four GoalTypes rows updated below, two categories per type. For example,
            // "Exercise" and "Health" both use the same GoalTypeId. Every row sets IsActive and
            // IsDefaultImage to true, and several rows share the same Image value.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("4b45187f-b496-43e6-b795-58ce1d1fad8b"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8637), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8637), null },
                    { new Guid("53a29195-1b24-4b63-8191-cff68d13b691"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8687), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8688), null },
                    { new Guid("74643722-7283-49df-a3c9-a075ea4002df"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8622), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8624), null },
                    { new Guid("7867f727-5beb-4418-8b86-8d88fa0a8018"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8667), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8668), null },
                    { new Guid("8092db33-93d1-468c-9492-fcae49b57c96"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8631), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8632), null },
                    { new Guid("993ca37f-27d5-4102-bb52-c9d75668b220"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8673), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8674), null },
                    { new Guid("9afd3047-83fc-4528-9863-5a3e2942986d"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8655), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8655), null },
                    { new Guid("d78660d2-8f1e-45d1-bef2-215e6f45e62b"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8680), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8681), null }
                });

            // Both Coachings rows use the shared seeded UserId. StartDate, EndDate, CreatedAt and
            // UpdatedAt differ only by tick offsets. For "Reflective journaling", StartDate is at
            // 8769 ticks and EndDate at 8770, so the span is one tick, which is 100 nanoseconds.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("3238720b-87cb-45b1-8696-8f861c9c00e0"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8775), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8770), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8769), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8776), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8004a22b-1715-4220-a5fd-afa1b67e6d20"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8766), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8755), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8754), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8767), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData on DefaultImages writes only the two listed columns for the row with this
            // key, so image and other columns keep their stored values. If no row has this key,
            // the statement changes nothing.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8555), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8556) });

            // The second DefaultImages row follows the same pattern, with UpdatedAt one tick after
            // CreatedAt (8542 to 8543).
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8542), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8543) });

            // In this row CreatedAt and UpdatedAt carry the same tick offset, 8551, so the two
            // stored values are equal.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8551), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8551) });

            // Here UpdatedAt is two ticks after CreatedAt (8535 to 8537). The columns stay
            // independent values, not derived from each other at run time.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8535), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8537) });

            // This is the last DefaultImages timestamp rewrite. All five rows keep their keys,
            // unlike the tables above, whose rows are deleted and reinserted.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8546), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8547) });

            // Three FAQ rows are inserted with IsActive true and the shared UserId. Question holds
            // the text shown as the entry, and each row gives the same Answer string.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0d83b38e-e1e8-4370-8048-b93a9dc5de1d"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9043), true, "How do I pause/resume my task?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9044), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("34c6265d-0a2b-4b89-b21f-1e45aabd9bd7"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9029), true, "How can I use time management app?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9031), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3793203b-8b18-40c3-85c8-5afd5149725d"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9037), true, "How to add goal?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9038), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // This GoalTypes row must exist, because two inserted categories ("Exercise",
            // "Health") use its Id as GoalTypeId. Only its timestamps are rewritten here.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7990), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7991) });

            // This row's Id is the GoalTypeId of the "Metals" and "Ceramics" categories inserted
            // above.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7994), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7995) });

            // This row's Id is the GoalTypeId of the "Rest" and "Think" categories.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7985), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7987) });

            // This row's Id is the GoalTypeId of the "Prayers" and "Rituals" categories. The four
            // GoalTypes updates cover every GoalTypeId the Categories insert uses.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7980), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7981) });

            // This Plans row's Id appears as PlanId on eight of the thirteen planDetails rows
            // inserted at the end of Up, the ones describing unlimited features.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8071), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8072) });

            // This Plans row's Id is the PlanId of the other five planDetails rows, those giving
            // fixed limits such as three goals or ten categories.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8078), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8079) });

            // Two Tips rows are inserted with PublishTime set to a zero TimeSpan, which is
            // midnight of the day. PublishDate in each row is a few ticks before CreatedAt, such
            // as 8860 against 8871.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("9e8e1a84-05a5-4550-b3a4-ceceaf198adf"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8871), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8860), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8872), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d1c6dea5-e275-4323-a3ca-2eec79f5311e"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8879), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8874), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8880), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only the UserRoles row's timestamps change. Its role and any user links keep their
            // stored values, since UpdateData touches only the listed columns.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(4997), new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(4998) });

            // The single UserSettings row is written as a one-dimensional values array because
            // only one row is inserted. The column named ApplciationName must match the table's
            // column exactly as spelled. ThemeStatus is true, while DailyTipsStatus, OnlineSupport
            // and PersonalCoachingStatus are false. The long text lands in SubTitle and the short
            // "License" string in AboutApp, because values pair with columns purely by position.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("61e95503-c8b9-4c26-9aa5-c93b2db27742"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9117), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Vale\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9117), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // This update also overwrites the Password column of the seeded user whose Id every
            // inserted row above uses as UserId. Applying the migration replaces whatever password
            // value that row held before. The CreatedAt and UpdatedAt columns are rewritten in the
            // same statement.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(5454), "$2a$12$XgcD72eIpWa/JMv8Dn3T5OyatsSG8irG6oAlMyDSPBx4RaJeGP1yO", new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(5454) });

            // Thirteen planDetails rows are inserted last, so both referenced Plans rows have
            // already been updated. The rows split eight for one PlanId and five for the other.
            // Each row holds one Description line, with UpdatedAt at most two ticks after
            // CreatedAt, such as 8160 to 8162.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("00138cae-8b71-4d41-bf49-a4ec15da1539"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8182), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8184) },
                    { new Guid("152005b2-c7eb-4bb9-a0ed-e6a6b51b18d9"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8189), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8190) },
                    { new Guid("314bad3c-5ff9-4ecb-be54-818e8f1d3f00"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8238), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8239) },
                    { new Guid("3552fd7f-8ba2-4867-bda7-600b58f50436"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8222), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8223) },
                    { new Guid("53730b62-ea11-44fa-84b1-05494761653a"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8205), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8205) },
                    { new Guid("71c72f18-48d4-409e-9213-11856a1cafec"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8244), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8245) },
                    { new Guid("820052ea-f0e3-4f10-a92a-151551a8a216"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8256), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8257) },
                    { new Guid("8ca2d19d-b2e4-4abe-9a74-c13c51275616"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8160), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8162) },
                    { new Guid("8df1f60f-e399-463f-93db-f897ab0b4165"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8211), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8211) },
                    { new Guid("a2a22801-f2f1-4a1b-977c-6b50ff1009bb"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8217), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8217) },
                    { new Guid("a548ca44-ffb1-442e-ae31-823dcfc0d9c8"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8250), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8250) },
                    { new Guid("b9ee9ecc-ebc9-4c6b-9337-260665b67771"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8197), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8198) },
                    { new Guid("e6bb36ca-b7d1-49d4-a07b-1395ebc9ecf7"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8232), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8233) }
                });
        }
    }
}
