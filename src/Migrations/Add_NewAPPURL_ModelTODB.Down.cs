/*
 * Undoes this migration when EF Core migrates the database back to an earlier one. Down first
 * drops the AppUrls table. It then deletes seed rows by primary key from seven tables and inserts
 * rows with different Id values into the same seven tables. It also rewrites the CreatedAt and
 * UpdatedAt columns of existing DefaultImages, GoalTypes, Plans, UserRoles and Users rows. Every
 * step finds its row by a fixed Guid Id, so rows whose keys do not match are left untouched. The
 * inserted rows refer to GoalTypes, Plans and Users rows that this method only updates and never
 * creates, so those rows must already be present.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class Add_NewAPPURL_ModelTODB : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping AppUrls discards every row it holds along with the table, so rolling back
            // loses that data for good. No later step in this method reads or recreates the table.
            migrationBuilder.DropTable(
                name: "AppUrls");

            // Each delete is keyed on the Id column alone, so one call removes at most one row,
            // and a key with no matching row changes nothing. The eleven AppServices deletes are
            // matched by eleven inserts further down that use a different set of Id values. The
            // table ends with the same number of seed rows but new keys, so anything that stored
            // one of the old Id values will no longer find its row.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1bd84248-94d5-4033-a5bb-d5f594e35c88"));

            // Every DeleteData call becomes its own DELETE statement with a single-key WHERE
            // clause, rather than one set-based delete covering all the keys.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("4a00bde0-0205-475a-b5f3-74d0bd84714e"));

            // The Guid constructor parses the string form here. A malformed literal would throw
            // FormatException while Down is building its list of operations, so no step of this
            // method would reach the database.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("731a7e44-909f-47b8-91ae-86247633e0a3"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("777e2ad3-c0e3-47b3-ba39-c7532297f3e7"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("92800680-e1a8-4e15-9841-b572176ce2ab"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9ddbd876-0b94-41d6-8237-be0e63c65beb"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("dc2e001a-1da5-4faa-aaeb-541b6c4386f0"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ee0f56c3-81c5-485b-8c4b-6dc10ba0a27f"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("efb0c894-02df-4ead-a406-4b2fa26772bb"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("f5049526-fc21-439b-a93e-b4fd01987e65"));

            // This is the last AppServices delete. A key that does not match any stored row
            // deletes nothing, which would leave that old row in place beside the rows inserted
            // further down.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("fea9d80b-7454-4080-9ba6-12ca2c7677d0"));

            // The old and new Categories keys differ, so deleting before inserting is not needed
            // to avoid a key clash. If another table holds a foreign key to one of these category
            // Ids, that key's delete rule decides whether this call fails or cascades.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("4b45187f-b496-43e6-b795-58ce1d1fad8b"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("53a29195-1b24-4b63-8191-cff68d13b691"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("74643722-7283-49df-a3c9-a075ea4002df"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("7867f727-5beb-4418-8b86-8d88fa0a8018"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("8092db33-93d1-468c-9492-fcae49b57c96"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("993ca37f-27d5-4102-bb52-c9d75668b220"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("9afd3047-83fc-4528-9863-5a3e2942986d"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d78660d2-8f1e-45d1-bef2-215e6f45e62b"));

            // Two Coachings rows are removed here, and two Coachings rows with other Id values are
            // inserted later in the method.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("3238720b-87cb-45b1-8696-8f861c9c00e0"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("8004a22b-1715-4220-a5fd-afa1b67e6d20"));

            // Three FAQs rows are removed, matching the three FAQs rows inserted further down with
            // new keys.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("0d83b38e-e1e8-4370-8048-b93a9dc5de1d"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("34c6265d-0a2b-4b89-b21f-1e45aabd9bd7"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("3793203b-8b18-40c3-85c8-5afd5149725d"));

            // Two Tips rows are removed, and the Tips insert below adds two rows with different
            // keys.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("9e8e1a84-05a5-4550-b3a4-ceceaf198adf"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("d1c6dea5-e275-4323-a3ca-2eec79f5311e"));

            // UserSettings loses a single row here. The insert further down adds back exactly one
            // row under another Id, so the table holds as many seeded settings rows after rollback
            // as before.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("61e95503-c8b9-4c26-9aa5-c93b2db27742"));

            // planDetails is the largest group: thirteen deletes, matched by thirteen inserts at
            // the end of the method. The table name is passed exactly as written, including its
            // lower-case first letter, and must match the name the database uses.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("00138cae-8b71-4d41-bf49-a4ec15da1539"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("152005b2-c7eb-4bb9-a0ed-e6a6b51b18d9"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("314bad3c-5ff9-4ecb-be54-818e8f1d3f00"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("3552fd7f-8ba2-4867-bda7-600b58f50436"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("53730b62-ea11-44fa-84b1-05494761653a"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("71c72f18-48d4-409e-9213-11856a1cafec"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("820052ea-f0e3-4f10-a92a-151551a8a216"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8ca2d19d-b2e4-4abe-9a74-c13c51275616"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8df1f60f-e399-463f-93db-f897ab0b4165"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a2a22801-f2f1-4a1b-977c-6b50ff1009bb"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a548ca44-ffb1-442e-ae31-823dcfc0d9c8"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b9ee9ecc-ebc9-4c6b-9337-260665b67771"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e6bb36ca-b7d1-49d4-a07b-1395ebc9ecf7"));

            // values is a two-dimensional array in which each inner brace is one row. Its entries
            // bind by position to the columns list, so the six entries per row must stay in the
            // order Id, AppServiceType, CreatedAt, Name, UpdatedAt, UserId. All eleven rows use
            // AppServiceType 0 and the same UserId, which is the Users key updated further down.
            // The timestamps share one base instant and differ only by AddTicks. One tick is 100
            // ns, so AddTicks(957) lands 95.7 µs past the whole millisecond, and the matching
            // UpdatedAt at 959 falls 0.2 µs after CreatedAt.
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

            // Each category points at a GoalTypes row through GoalTypeId. The four Guid values
            // used here are exactly the four GoalTypes keys updated further down, with two
            // categories per goal type; for example, Health and Exercise share one GoalTypeId.
            // UserId is null in every row, so none of these categories belongs to a user. IsActive
            // and IsDefaultImage are both true, and Image holds an absolute URL string for each
            // category.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("128e3a0c-b2bd-45ed-b5f6-42f5776ad4e1"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1138), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1139), null },
                    { new Guid("430a33c5-5627-4b8d-a05d-27d5d801f204"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1134), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1135), null },
                    { new Guid("a2693ce7-91cb-44b1-87eb-95f99f3424b3"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144), null },
                    { new Guid("a7f55e30-664c-4873-a96c-da713b2e7747"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1120), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1121), null },
                    { new Guid("c0e9dd6a-a6fb-4b11-a0f8-6bf3b4c55891"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1115), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1116), null },
                    { new Guid("dfeabc18-d6e6-4858-ae2c-60ba5bb53ddd"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1110), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1111), null },
                    { new Guid("e7b52dec-3d26-40f9-aadd-54fc400a7c5e"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1129), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1130), null },
                    { new Guid("fbcdd64c-ef75-4374-830f-6b3274ce15f9"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1105), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1106), null }
                });

            // Ten values per row bind to the ten listed columns in order. In each row StartDate
            // and EndDate use the same tick offset, 1171 for the first row and 1177 for the
            // second, so each coaching's span has zero length. CreatedAt and UpdatedAt fall a few
            // ticks after those two dates.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("09de9cbc-ce43-4e3d-9d34-e367b92ba699"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1175), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1176), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("1b0671f1-4baa-4041-acd8-2dc21554f980"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1180), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177), "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1181), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData rewrites only the listed columns of the row whose Id matches, leaves
            // every other column as it is, and changes nothing if no row matches. Here only
            // CreatedAt and UpdatedAt change, for five DefaultImages rows. The values array pairs
            // with the columns array by position, with CreatedAt first.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1078), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1079) });

            // This is the same two-column rewrite for the next DefaultImages key. UpdatedAt is one
            // tick, or 100 ns, after CreatedAt: 1068 against 1067.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1067), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1068) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1074), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1075) });

            // Here the gap is two ticks, from 1059 to 1061, so UpdatedAt is 200 ns after
            // CreatedAt. Nothing in this method requires the two columns to hold equal values.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1059), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1061) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1070), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1071) });

            // Three FAQ rows are inserted, each with IsActive true and the same UserId as the
            // other rows seeded here. Question and Answer receive the string literals exactly as
            // given, in the column order listed.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("78fecaa4-6e59-4c80-ad67-5536adae53fa"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1238), true, "How can I use time management app?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1240), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("83b98d7a-1eaf-48a0-b2da-90be2fb7c0e5"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244), true, "How to add goal?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("9d64b861-984c-4f7b-9fd2-8d35fa5ffb18"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1247), true, "How do I pause/resume my task?", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1248), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // These four GoalTypes keys are the GoalTypeId values used by the Categories rows
            // inserted above. This step only updates the rows and never creates them. If a
            // GoalTypes row with one of these keys were absent, the Categories insert could be
            // rejected by a foreign key on GoalTypeId, if the table has one, whichever order the
            // steps run in.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(755), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(756) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(758), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(759) });

            // Unlike most of the timestamp pairs in this method, this row's CreatedAt and
            // UpdatedAt share the tick offset 753, so the two values are equal.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(749), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(750) });

            // Two Plans rows get new timestamps. Their Ids are the PlanId values of every
            // planDetails row inserted at the end of the method: eight detail rows point at this
            // first key and five at the second.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(800), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(802) });

            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(805), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(806) });

            // PublishTime is written as a zero TimeSpan, because days, hours, minutes, seconds and
            // milliseconds are all 0. PublishDate is a separate DateTime a few ticks before
            // CreatedAt, for example 1198 against 1203 in the first row.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("29827996-795f-4a08-9eba-989a7a53ba69"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1203), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1198), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1204), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8c827e54-bc0e-4dad-9b0c-32d4b0b66f58"), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1209), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1206), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1210), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The UserRoles timestamps, like those of the Users row below, have a millisecond part
            // of 128, while the other timestamps in this method use 591. These two rows are
            // therefore dated about 463 ms before the rest.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3535), new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3536) });

            // This is a single row, so values is a one-dimensional array bound in order to the
            // fourteen listed columns. The column named ApplciationName must be spelled exactly as
            // it is in the table. The booleans set DailyTipsStatus, OnlineSupport and
            // PersonalCoachingStatus to false and ThemeStatus to true. The long SubTitle text
            // contains \r\n pairs, which are stored as carriage-return line-feed line breaks.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("63e51664-5db8-43a3-aac6-0cd09e36f51b"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1271), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Vale\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1272), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Besides the two timestamps, this overwrites Password with the literal string shown.
            // The value is stored exactly as written, and this call applies no hashing to it. This
            // Users Id is the UserId carried by the AppServices, Coachings, FAQs, Tips and
            // UserSettings rows inserted in this method.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040), "YOUR_BCRYPT_PASSWORD_HASH", new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040) });

            // Each detail row links to a Plans row through PlanId. Eight rows use the first Plans
            // key updated above and five use the second. An update never creates a row, so both
            // Plans rows must already exist for any foreign key on PlanId to accept these inserts.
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
    }
}
