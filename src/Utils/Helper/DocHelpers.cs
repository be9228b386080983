/*
 * Turns report data held in dynamic objects, ExpandoObjects or JObjects into HTML, JSON, DataTable
 * and CSV text. Every method is static and keeps no shared state, so each can be called on its own
 * and in any order. HtmlText escapes each value that the HTML builder inserts. A DataTable from
 * either converter can be passed to ConvertDataTableToCsv.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using EzGoalTracker.Utils.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CsvHelper;
using System.Globalization;
namespace EzGoalTracker.Utils.Helper
{
    public class DocHelpers
    {
        /// <summary>
        /// Reads expandoObject.message and data.status.total_tasks, total_completed_tasks and
        /// completed_percentage, so a missing member throws at run time. It then adds a heading and
        /// list for each ExpandoObject under data. If status is itself an ExpandoObject it gets its
        /// own section too, e.g. "status Goals" with "total_tasks: 4".
        /// </summary>
        public static string GenerateHtmlFromDynamic(dynamic expandoObject)
        {

            string html = $@"
        <html>
            <head>
                <title>{HtmlText(expandoObject.message)}</title>
            </head>
            <body>
                <h1>{HtmlText(expandoObject.message)}</h1>
                <p><strong>Total Tasks:</strong> {HtmlText(expandoObject.data.status.total_tasks)}</p>
                <p><strong>Completed Tasks:</strong> {HtmlText(expandoObject.data.status.total_completed_tasks)}</p>
                <p><strong>Completed Percentage:</strong> {HtmlText(expandoObject.data.status.completed_percentage)}%</p>";

            // Enumerating an ExpandoObject yields KeyValuePair<string, object> entries, which is
            // why Key and Value can be read here.
            foreach (var item in expandoObject.data)
            {
                // Scalar or list values under data are skipped; only nested objects become
                // sections.
                if (item.Value is ExpandoObject)
                {
                    {
                        html += $@"
                <h2>{HtmlText(item.Key)} Goals</h2>
                <ul>";

                        foreach (var data in item.Value)
                        {
                            html += $@"
                    <li>
                        <strong>{HtmlText(((dynamic)data).Key)}:</strong> {HtmlText(((dynamic)data).Value)}
                    </li>";
                       }

                        html += @"
                </ul>";
                    }
                }
            }

            html += @"
            </body>
        </html>";
            return html;



        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and HtmlEncode escapes characters such
        /// as &lt; and &amp; so values cannot change the markup.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }


        /// <summary>
        /// JsonConvert writes the ExpandoObject as a JSON object with one property per member.
        /// </summary>
        public static string ConvertExpandoObjectToJson(ExpandoObject expandoObject)
        {
            // Convert ExpandoObject to IDictionary<string, object>
            IDictionary<string, object> dict = (IDictionary<string, object>)expandoObject;

            // Serialize ExpandoObject to JSON string
            string jsonString = JsonConvert.SerializeObject(expandoObject);

            return jsonString;
        }

        /// <summary>
        /// Columns come from the runtime properties of the first element, so an empty collection
        /// makes First throw. Every later item must expose the same property names, or the
        /// row[prop.Name] assignment fails.
        /// </summary>
        public static DataTable ConvertToDataTable(dynamic dynamicData)
        {
            DataTable dataTable = new DataTable();

            // Get the first element in dynamic data collection
            var firstItem = ((System.Collections.IEnumerable)dynamicData).Cast<object>().First();

            // Get properties of the first item
            var properties = firstItem.GetType().GetProperties();

            // Create columns in the DataTable based on properties
            foreach (dynamic prop in properties)
            {
                // DataTable columns cannot be Nullable<T>, so an int? property becomes an int
                // column. Nulls are stored as DBNull below.
                var columnType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                dataTable.Columns.Add(prop.Name, columnType);
            }

            // Iterate through dynamic data and add rows to the DataTable
            foreach (var item in dynamicData)
            {
                DataRow row = dataTable.NewRow();


                foreach (dynamic prop in item.GetType().GetProperties())
                {
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }

                dataTable.Rows.Add(row);
            }

            return dataTable;
        }


        /// <summary>
        /// Works in two passes. The first collects the union of nested property names as int
        /// columns. The second adds one row per top-level property. For example,
        /// {"a":{"x":1},"b":{"x":2,"y":3}} gives columns x and y with rows (1, DBNull) and (2, 3).
        /// Top-level names are not stored.
        /// </summary>
        public static DataTable ConvertObjectToDataTable(JObject data)
        {
            DataTable dataTable = new DataTable();

            if (data != null)
            {
                // Create columns in DataTable based on unique properties in the JSON data
                foreach (var property in data.Properties())
                {
                    var nestedObject = property.Value as JObject;
                    if (nestedObject != null)
                    {
                        foreach (var nestedProperty in nestedObject.Properties())
                        {
                            if (!dataTable.Columns.Contains(nestedProperty.Name))
                            {
                                // Adjust column type according to your data
                                dataTable.Columns.Add(nestedProperty.Name, typeof(int));
                            }
                        }
                    }
                }

                // Add rows to the DataTable
                foreach (var property in data.Properties())
                {
                    // A top-level value that is not an object still adds a row, with every cell
                    // left as DBNull.
                    DataRow row = dataTable.NewRow();
                    var nestedObject = property.Value as JObject;
                    if (nestedObject != null)
                    {
                        foreach (var nestedProperty in nestedObject.Properties())
                        {
                            // The explicit int cast throws for values that are not convertible to
                            // an integer.
                            row[nestedProperty.Name] = (int)nestedProperty.Value;
                        }
                    }
                    dataTable.Rows.Add(row);
                }
                // Each row is echoed to the console as name: value pairs.
                foreach (DataRow row in dataTable.Rows)
                {
                    foreach (DataColumn col in dataTable.Columns)
                    {
                        Console.Write($"{col.ColumnName}: {row[col]}  ");
                    }
                    Console.WriteLine();
                }
            }

            return dataTable;
        }

        /// <summary>
        /// A null table yields an empty string. Every field, headers included, is followed by a
        /// comma, so each line ends with a trailing comma.
        /// </summary>
        public static string ConvertDataTableToCsv(DataTable dataTable)
        {
            StringWriter writer = new StringWriter();

            if (dataTable != null)
            {

                // Write column headers
                foreach (DataColumn column in dataTable.Columns)
                {
                    writer.Write(column.ColumnName);
                    writer.Write(",");
                }
                writer.WriteLine();

                // Write data rows
                foreach (DataRow row in dataTable.Rows)
                {
                    foreach (var item in row.ItemArray)
                    {
                        // DBNull cells print as empty fields.
                        writer.Write(item.ToString());
                        writer.Write(",");
                    }
                    writer.WriteLine();
                }
            }
            return writer.ToString();

        }


        /// <summary>
        /// CsvHelper writes a header from the record members and then one line per record in the
        /// invariant culture. The dynamic argument picks the WriteRecords overload at run time.
        /// </summary>
        public static string SerializeToCsv(dynamic data)
        {
            using (var writer = new StringWriter())
            using (var csv = new CsvWriter(writer, CultureInfo.InvariantCulture))
            {
                // Write the records to CSV
                csv.WriteRecords(data);
                // Flushing pushes any buffered output into the StringWriter before its text is
                // read.
                csv.Flush();

                // Return the content of the StringWriter as a string
                return writer.ToString();
            }
        }

    }
}
