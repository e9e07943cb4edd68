// Stand-in for the maker's coordinate-system COM server (ProgID CEGeoDLL.CEGeoDLLClass91, whose
// registration CE_CheckGEDLLVersion checks), which is not available here. The add-in calls it late
// bound by method name through Interface.InvokeGEMethod; off Windows, where Mono has no COM, that
// helper creates this managed class of the same name instead. It answers the grid catalogue
// look-ups from GridCatalogue.csv (embedded): one row per grid with columns numId (EPSG id),
// strCountry, numCountry (country id), strGrid (grid name) and numStatePlane (US State Plane zone,
// empty for other grids). Filters and sort orders are DataTable expressions over those columns,
// as the callers write them ("strCountry LIKE '*'", "numCountry = 724", "NOT numStatePlane IS NULL").
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace CEGeoDLL
{
    public class CEGeoDLLClass91
    {
        readonly DataTable m_grids = LoadCatalogue();

        /// <summary>
        /// Grids matching filter, in the order sort gives (catalogue order when empty), as flat
        /// triples (country, EPSG id, grid name).
        /// </summary>
        public string[] CE_FilterGridData(string filter, string sort)
        {
            List<string> res = new List<string>();
            foreach (DataRow row in m_grids.Select(filter, sort))
            {
                res.Add((string)row["strCountry"]);
                res.Add(((int)row["numId"]).ToString(CultureInfo.InvariantCulture));
                res.Add((string)row["strGrid"]);
            }
            return res.ToArray();
        }

        /// <summary>The catalogue's countries, by name, as flat pairs (name, country id).</summary>
        public string[] CE_GetGridCountries()
        {
            DataView view = new DataView(m_grids, "", "strCountry", DataViewRowState.CurrentRows);
            List<string> res = new List<string>();
            foreach (DataRow row in view.ToTable(true, "strCountry", "numCountry").Rows)
            {
                res.Add((string)row["strCountry"]);
                res.Add(((int)row["numCountry"]).ToString(CultureInfo.InvariantCulture));
            }
            return res.ToArray();
        }

        /// <summary>"country, grid name" of the grid, or "" when the catalogue has no such grid.</summary>
        public string CE_GetEPSGDescription(int EPSGID)
        {
            DataRow row = Find(EPSGID);
            return row == null ? "" : (string)row["strCountry"] + ", " + (string)row["strGrid"];
        }

        public string GetEPSGDescription(int EPSGID)
        {
            return CE_GetEPSGDescription(EPSGID);
        }

        /// <summary>The description CE_GetEPSGDescription gives, under the server's own member name.</summary>
        public string v29(int EPSG)
        {
            return CE_GetEPSGDescription(EPSG);
        }

        /// <summary>"PROJCS&lt;EPSG id&gt;": the grid's row as echoToggle answers it, under the server's own member name.</summary>
        public string[] v24(string projcs, string units)
        {
            return echoToggle("getutmmapprojcs_mc " + projcs.Substring("PROJCS".Length), units);
        }

        /// <summary>
        /// Runs a server command. "getutmmapprojcs_mc &lt;EPSG id&gt;" answers the grid's row as
        /// (country, EPSG id, grid name), or an empty array when the catalogue has no such grid.
        /// </summary>
        public string[] echoToggle(string command, string arg)
        {
            string[] words = command.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != 2 || words[0] != "getutmmapprojcs_mc")
                throw new ArgumentException("Unknown command: " + command);
            DataRow row = Find(int.Parse(words[1], CultureInfo.InvariantCulture));
            if (row == null)
                return new string[0];
            return new string[] { (string)row["strCountry"], ((int)row["numId"]).ToString(CultureInfo.InvariantCulture), (string)row["strGrid"] };
        }

        DataRow Find(int EPSGID)
        {
            DataRow[] rows = m_grids.Select("numId = " + EPSGID.ToString(CultureInfo.InvariantCulture));
            return rows.Length == 0 ? null : rows[0];
        }

        static DataTable LoadCatalogue()
        {
            DataTable table = new DataTable("Grids");
            table.Columns.Add("numId", typeof(int));
            table.Columns.Add("strCountry", typeof(string));
            table.Columns.Add("numCountry", typeof(int));
            table.Columns.Add("strGrid", typeof(string));
            table.Columns.Add("numStatePlane", typeof(int));
            using (Stream s = typeof(CEGeoDLLClass91).Assembly.GetManifestResourceStream("CEGeoDLL.GridCatalogue.csv"))
            using (StreamReader reader = new StreamReader(s))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith("#") || line.StartsWith("numId,"))
                        continue;
                    string[] f = line.Split(',');
                    table.Rows.Add(int.Parse(f[0], CultureInfo.InvariantCulture), f[1], int.Parse(f[2], CultureInfo.InvariantCulture), f[3],
                        f[4].Length == 0 ? (object)DBNull.Value : int.Parse(f[4], CultureInfo.InvariantCulture));
                }
            }
            return table;
        }
    }
}
