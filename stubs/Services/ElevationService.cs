/*
 * Stand-in for the GPXZ-style elevation web API that ElevationRequest.GetElevationValues
 * (Interface.NestedTypes.cs) posts to. Request: POST, header X-CE-SnapToTrack with the API key, form body
 * Locations=lat,lon|lat,lon|...&DataSource=...&Snap=... (degrees, '.' decimals). Reply: JSON
 * {"results":[{"elevation","lat","lon","data_source","resolution"}...],"status":"OK"}, one result per
 * location in the order given. Heights come from elevation-grid.asc, an ESRI ASCII grid of
 * synthetic heights (not measured terrain) with nodes at xllcenter/yllcenter + i*cellsize:
 * bilinear between the four nodes around a location (to the millimetre), or the nearest node when
 * Snap is "true". The grid is the one source, so DataSource does not change the answer; data_source
 * is the grid's file name and resolution its node spacing in metres. A missing key
 * gives status REQUEST_DENIED, a malformed or out-of-grid location INVALID_REQUEST, with no results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Services
{
    class ElevationService
    {
        readonly string m_source;
        readonly int m_cols, m_rows;
        readonly double m_west, m_south, m_cell;
        readonly double[,] m_heights;   // [row from north, column from west]

        public ElevationService(string gridFile)
        {
            m_source = Path.GetFileNameWithoutExtension(gridFile);
            string[] lines = File.ReadAllLines(gridFile);
            Dictionary<string, double> header = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < 5; i++)
            {
                string[] kv = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                header[kv[0]] = double.Parse(kv[1], CultureInfo.InvariantCulture);
            }
            m_cols = (int)header["ncols"];
            m_rows = (int)header["nrows"];
            m_west = header["xllcenter"];
            m_south = header["yllcenter"];
            m_cell = header["cellsize"];
            m_heights = new double[m_rows, m_cols];
            for (int r = 0; r < m_rows; r++)
            {
                string[] values = lines[5 + r].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int c = 0; c < m_cols; c++)
                    m_heights[r, c] = double.Parse(values[c], CultureInfo.InvariantCulture);
            }
        }

        public void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            Console.WriteLine("elevation: " + context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body);
            if (string.IsNullOrEmpty(context.Request.Headers["X-CE-SnapToTrack"]))
            {
                Program.Write(context, "{\"results\":[],\"status\":\"REQUEST_DENIED\"}");
                return;
            }
            bool snap = form["Snap"] == "true";
            int resolution = (int)Math.Round(m_cell * 111320);
            StringBuilder results = new StringBuilder();
            foreach (string location in (form["Locations"] ?? "").Split('|'))
            {
                string[] latlon = location.Split(',');
                double lat, lon, height;
                if (latlon.Length != 2
                    || !double.TryParse(latlon[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                    || !double.TryParse(latlon[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                    || !Height(lat, lon, snap, out height))
                {
                    Program.Write(context, "{\"results\":[],\"status\":\"INVALID_REQUEST\"}");
                    return;
                }
                results.Append(results.Length == 0 ? "" : ",").AppendFormat(CultureInfo.InvariantCulture,
                    "{{\"elevation\":{0:R},\"lat\":{1:R},\"lon\":{2:R},\"data_source\":\"{3}\",\"resolution\":{4}}}",
                    height, lat, lon, m_source, resolution);
            }
            Program.Write(context, "{\"results\":[" + results + "],\"status\":\"OK\"}");
        }

        /// <summary>The grid's height at a location, false outside the grid.</summary>
        bool Height(double lat, double lon, bool snap, out double height)
        {
            height = 0;
            double x = (lon - m_west) / m_cell;                 // column, from west
            double y = (m_rows - 1) - (lat - m_south) / m_cell; // row, from north
            if (x < 0 || y < 0 || x > m_cols - 1 || y > m_rows - 1)
                return false;
            if (snap)
            {
                height = m_heights[(int)Math.Round(y), (int)Math.Round(x)];
                return true;
            }
            int c = Math.Min((int)x, m_cols - 2), r = Math.Min((int)y, m_rows - 2);
            double fx = x - c, fy = y - r;
            height = Math.Round((m_heights[r, c] * (1 - fx) + m_heights[r, c + 1] * fx) * (1 - fy)
                              + (m_heights[r + 1, c] * (1 - fx) + m_heights[r + 1, c + 1] * fx) * fy, 3);
            return true;
        }
    }
}
