/*
 * Reverts the migration that added app images by undoing its schema and seed-data changes. EF Core
 * calls Down when this migration is rolled back. Each call below only queues an operation on the
 * MigrationBuilder, and the Npgsql provider turns the queue into SQL in the order the calls were
 * made. The method drops the AppImages table, deletes seeded rows by Id across several tables, and
 * inserts replacement seed rows under different Ids. It also rewrites CreatedAt and UpdatedAt on
 * rows it leaves in place. Many inserted rows point at GoalTypes, Plans or Users keys that are
 * only updated here, so those rows must already exist when the inserts run.
 */
using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class AddedAppImagesToDB : Migration
    {

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropTable removes the table and all of its rows in one statement, so no per-row
            // deletes are queued for AppImages. No later operation in this method touches that
            // table. In PostgreSQL, a plain DROP TABLE fails while another table still holds a
            // foreign key that depends on it. If that happened, EF Core's usual per-migration
            // transaction would roll back the whole Down.
            migrationBuilder.DropTable(
                name: "AppImages");

            // Each DeleteData call queues one DELETE whose filter is the Id column equal to the
            // given Guid. Eleven AppServices keys are removed in this run of calls. That matches
            // the eleven AppServices rows inserted further down under different keys, so the
            // seeded service set keeps its size while its Ids are swapped.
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

            // The Guid literals are parsed by the Guid constructor while Down builds its operation
            // list. A malformed literal would throw FormatException before any SQL for this
            // migration is generated.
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

            // This is the last AppServices key. The order among these deletes does not affect the
            // result, because each one targets a different key in the same table.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("b3d0d636-8203-4302-953f-931bff9c783d"));

            // One AppUrls row is removed here, and one AppUrls row with a different key is
            // inserted further down.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("29b0b8a4-0f0b-4454-a991-a39d115ad61e"));

            // Eight Categories keys are removed in this group. The Categories insert further down
            // adds eight rows back under other keys.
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

            // Categories deletes need no particular order among themselves. They also run before
            // the Categories insert below, so an old and a new row never exist at the same time.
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

            // Two Coachings keys are removed here. The Coachings insert below restores two rows
            // with different Ids.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("6bca7460-6bdf-4f1f-a0f5-a31dd9e59615"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("8a0d917e-bf0d-4155-bb13-fbbf011fe53c"));

            // Three FAQs keys are removed here. The FAQs insert below puts three rows back under
            // other keys.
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

            // Two Tips keys are removed here, matching the two Tips rows inserted further down.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("5a6e4bc7-f0fd-4f35-9723-bf5579b84a1d"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8d83d6a1-1683-427d-8cd2-f87f5737a60a"));

            // A single UserSettings row is removed here. The one-row UserSettings insert below
            // replaces it under a different Id.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("2f537782-a0d3-43b9-8de5-670c549c3a69"));

            // Thirteen planDetails keys are removed in this group. The planDetails insert at the
            // end adds thirteen rows back. Npgsql quotes identifiers, so the lower-case first
            // letter of planDetails must match the table name exactly.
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

            // These planDetails deletes are independent of one another. Dropping any one of them
            // would leave that old row next to the thirteen inserted below.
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

            // Once this delete runs, all of the removals are queued. Every statement after this
            // either inserts replacement seed rows or rewrites timestamps on rows that stay in
            // place.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ffa18ca3-6a5a-4af4-bad9-bf0a22323e95"));

            // InsertData with an object[,] treats each inner brace group as one row. Values bind
            // to the columns array by position, so both arrays must keep the same order. All
            // eleven rows carry AppServiceType 0 and the same UserId, which is the Users key whose
            // row is updated near the end. For example, the Dashboard row's CreatedAt is the 337
            // ms value plus 8362 ticks. A tick is 100 ns, so that adds 836.2 µs. Its UpdatedAt
            // uses 8363 ticks and so lands 100 ns later.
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

            // A one-dimensional object[] inserts exactly one row. The ThemeColor string here is
            // the same as the AppColor value given to the UserSettings row inserted below.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("94145894-c832-4af9-989e-c47a0267b5b1"), "https://staging-portal.example", "https://staging-portal.example/auth/login", "EZ Goal Tracker", "https://links.example/ezgoal", "#007B83", "rgb(178, 215, 217)" });

            // The eight Category rows use four distinct GoalTypeId values, and each value is
            // shared by two rows. Those four Guids are the keys of the GoalTypes rows whose
            // timestamps are rewritten further down. Those rows are therefore expected to exist
            // already, not to be created by this method. Every row has a null UserId, and every
            // row has IsActive and IsDefaultImage set to true.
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

            // Both Coachings rows set EndDate exactly one tick after StartDate. In the first row,
            // StartDate uses 8769 ticks and EndDate uses 8770, so the two are 100 ns apart. In the
            // second row they use 8754 and 8755. Because binding is by position, StartDate comes
            // after Name in this columns array, even though EndDate comes before Image.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("3238720b-87cb-45b1-8696-8f861c9c00e0"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8775), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8770), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8769), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8776), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8004a22b-1715-4220-a5fd-afa1b67e6d20"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8766), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8755), "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8754), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8767), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData queues an UPDATE that sets only the listed columns on the row whose Id
            // matches. Other columns are left unchanged, and it never adds a row when no key
            // matches.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8555), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8556) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8542), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8543) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8551), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8551) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8535), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8537) });

            // This is the last of five DefaultImages rows whose CreatedAt and UpdatedAt are
            // rewritten. Within each of these rows, UpdatedAt is at most two ticks after
            // CreatedAt.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8546), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8547) });

            // All three FAQ rows are active and share one UserId, the same Users key used by the
            // other user-owned seed rows in this method.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0d83b38e-e1e8-4370-8048-b93a9dc5de1d"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9043), true, "How do I pause/resume my task?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9044), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("34c6265d-0a2b-4b89-b21f-1e45aabd9bd7"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9029), true, "How can I use time management app?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9031), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3793203b-8b18-40c3-85c8-5afd5149725d"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9037), true, "How to add goal?", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9038), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // These four GoalTypes keys are the GoalTypeId values in the Categories rows inserted
            // above. Only CreatedAt and UpdatedAt change here, so the insert above relies on these
            // rows already being present. It does not depend on this update running first.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7990), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7991) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7994), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7995) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7985), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7987) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7980), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(7981) });

            // The two Plans keys rewritten in these two calls are the PlanId values of the
            // planDetails rows inserted at the end of the method.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8071), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8072) });

            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8078), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8079) });

            // PublishDate lies a few ticks before CreatedAt. In the first row, 8860 against 8871
            // gives 11 ticks, or 1.1 µs. In the second row, 8874 against 8879 gives 5 ticks.
            // TimeSpan(0, 0, 0, 0, 0) sets the days, hours, minutes, seconds and milliseconds all
            // to zero, giving a zero-length PublishTime.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("9e8e1a84-05a5-4550-b3a4-ceceaf198adf"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8871), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8860), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8872), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("d1c6dea5-e275-4323-a3ca-2eec79f5311e"), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8879), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8874), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(8880), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UserRoles and Users timestamps use 5 s and 872 ms, while the other seed rows use 6 s
            // and 337 ms. These two rows therefore carry values about 465 ms earlier than the
            // rest.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(4997), new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(4998) });

            // Values bind to the columns by position, so AboutApp receives the short "License"
            // string and SubTitle receives the long descriptive text. Reordering either array
            // without the other would shift every following value. Of the four status flags, only
            // ThemeStatus is true.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("61e95503-c8b9-4c26-9aa5-c93b2db27742"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9117), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jane Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 1, 11, 12, 6, 337, DateTimeKind.Utc).AddTicks(9117), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Password is listed alongside the timestamps. Reverting this migration therefore
            // overwrites whatever Password value the user row holds at that moment, not just its
            // dates.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(5454), "PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 7, 1, 11, 12, 5, 872, DateTimeKind.Utc).AddTicks(5454) });

            // Thirteen rows are inserted. Eight use the first Plans key updated above and five use
            // the second. Both PlanId values belong to Plans rows that this method updates but
            // does not create. The rows are listed by Id rather than by CreatedAt. Their tick
            // offsets run from 8160 to 8257, which is the order the descriptions were given their
            // timestamps.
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
