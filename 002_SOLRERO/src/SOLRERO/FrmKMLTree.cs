/*
 * Loads a KML file into a checkable tree when the dialog opens, then on OK turns the checked
 * geometries into either a tagged coordinate string or a flat UTM vertex array. Reading is one
 * forward pass of an XmlTextReader. Style and style-map elements fill two dictionaries, folders
 * and documents become tree nodes through recursive calls, and accepted geometries become nodes
 * whose Tag holds a gePlacemark. After the pass, three tree walks mark the folders that hold
 * placemarks, hide the rest and set icons. On OK, the checked placemarks are gathered per type,
 * their bounds pick a UTM zone, optional terrain elevations are filled in, and each vertex is
 * projected through the Interface object held in GE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Google.KML;
using DevComponents.AdvTree;

namespace SOLRERO
{
    public class frmKmlTree : Form
    {
        /// <summary>
        /// Set when any placemark node is added or any folder is found to hold one; the Load
        /// handler closes the dialog when it is still false after reading.
        /// </summary>
        private bool ValidNodeObjectFound = false;
        private string CurrentDataFile;
        /// <summary>
        /// These three flags decide which geometry elements ReadPlacemark parses and which lists
        /// the OK path builds; MultiGeometry is read only under the polygon flag.
        /// </summary>
        private bool ReadPolyFlag;
        private bool ReadOpenPolyFlag;
        private bool ReadPointFlag;
        /// <summary>
        /// The polygon flag also covers polylines and the placemark flag covers points;
        /// CalcElevationZero forces elevation 0 for vertices whose elevation is not calculated.
        /// </summary>
        private bool CalcPolyElevationsFlag;
        private bool CalcPMElevationsFlag;
        private bool CalcElevationZero;
        /// <summary>
        /// Host interface used for UTM projection, geo-reference settings, ground altitude queries
        /// and cancellation; cancelGE sets its Cancel flag.
        /// </summary>
        private Interface GE;
        /// <summary>
        /// Selects the geometry type BuildPlacemarks collects: gePolygon, geLineString or gePoint
        /// respectively.
        /// </summary>
        private enum ObjType
        {
            Poly,
            OpenPoly,
            Point
        };
        /// <summary>
        /// Set by cancelGE; once true, AbortRead stops every reading loop and tree walk.
        /// </summary>
        private bool bCancel = false;
        /// <summary>
        /// Progress window shown while the file loads; AbortRead reads its Canceled flag, so it
        /// must exist before any loop that calls AbortRead.
        /// </summary>
        private frmWait waitform;
        /// <summary>
        /// True from the start of reading until the tree is filled; btnOK_Click ignores clicks
        /// while it is set.
        /// </summary>
        private bool InLoad;
        /// <summary>
        /// Result of SaveVertices: easting and northing pairs for every checked polygon and
        /// polyline vertex, or null when nothing was produced.
        /// </summary>
        private double[] _vertices;
        private bool _setGeoRefParams;
        private bool _selectSingleObj;
        /// <summary>
        /// Starts at 2 and drops to the XML depth of the first folder added at the root, so only
        /// folders at that depth or shallower become root nodes.
        /// </summary>
        private int maxNodeDepth = 2;
        private bool _saveVertices;
        /// <summary>
        /// Compared with TerrainProvider.Cesium and TerrainProvider.GPXZ; the value 0 makes
        /// getPointCoords query ground altitude through GE.
        /// </summary>
        private int _terrainProvider;
        /// <summary>
        /// Output of GenerateLisp, reset to empty at its start, so a failed run leaves it empty.
        /// </summary>
        string lispstring = "";
        /// <summary>
        /// Keyed by the first attribute of each StyleMap or Style element; on a duplicate key the
        /// first one read is kept.
        /// </summary>
        Dictionary<string, Google.KML.geStyleMap> StyleMaps = new Dictionary<string, geStyleMap>();
        Dictionary<string, Google.KML.geStyle> Styles = new Dictionary<string, geStyle>();
        /// <summary>
        /// SetVisibility2 picks one of these icons from a placemark's geometry type, or the folder
        /// pair for nodes without a placemark.
        /// </summary>
        Bitmap LinearstringIcon = SOLRERO.Properties.Resources.linearstring;
        Bitmap PolygonIcon = SOLRERO.Properties.Resources.polygon;
        Bitmap PointIcon = SOLRERO.Properties.Resources.point;
        Bitmap FolderIcon = SOLRERO.Properties.Resources.folder;
        Bitmap OpenFolderIcon = SOLRERO.Properties.Resources.openfolder;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.AdvTree.AdvTree tvObjects;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.ElementStyle elementStyle7;

        /// <summary>
        /// Stores the options only; the file is read when the form's Load event fires, so the form
        /// must be shown to get a tree.
        /// </summary>
        public frmKmlTree(string kmlFile, bool readPoly,  bool readOpenPoly, bool readPoint, bool calcPolyElevations, bool calcPMElevations, bool elevationZero, Interface appGE, bool setGeoRefParams=false, bool selectSingleObject = false, bool saveVertices = false, int terrainProvider = 1)
        {
            InitializeComponent();
            ReadPolyFlag = readPoly;
            ReadOpenPolyFlag = readOpenPoly;
            ReadPointFlag = readPoint;
            CurrentDataFile = kmlFile;
            CalcPolyElevationsFlag = calcPolyElevations;
            CalcPMElevationsFlag = calcPMElevations;
            CalcElevationZero = elevationZero;
            GE = appGE;
            _setGeoRefParams = setGeoRefParams;
            _selectSingleObj = selectSingleObject;
            _vertices = null;
            _saveVertices = saveVertices;
            _terrainProvider = terrainProvider;
            Initialise();
        }

        /// <summary>
        /// Read by the Load handler to decide whether to close the dialog.
        /// </summary>
        public bool ValidNodesFound { get { return this.ValidNodeObjectFound; } }

        public string FormTitle
        {
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Holds a result only after OK succeeded in command-string mode; Vertices is the matching
        /// result when saveVertices was passed.
        /// </summary>
        public string LispString { get { return lispstring; } }
        public double[] Vertices { get { return _vertices; } }

        /// <summary>
        /// Pumps the message loop so the wait form's cancel button and the window stay responsive
        /// during long loops, then reports whether reading should stop.
        /// </summary>
        private bool AbortRead()
        {
            Application.DoEvents();
            // A cancel coming only from the wait form is forwarded to cancelGE once; that sets
            // bCancel, so later calls return true without calling it again.
            if(bCancel || waitform.Canceled)
            {
                if (!bCancel) cancelGE();
                return true;
            }
            return false;
        }

        private void ReadKML(string DataFile, bool ReadPolyFlag, bool ReadOpenPolyFlag, bool ReadPointFlag)
        {
            StreamReader sr = null;
            XmlTextReader xtr = null;
            try
            {
                FileInfo fInfo = new FileInfo(DataFile);
                if (fInfo != null)
                {
                    // Files over 10 MiB ask for confirmation, with the size shown in whole MiB, so
                    // 25,165,824 bytes shows as 24. Declining cancels before anything is read, and
                    // the Load handler then closes the dialog because no valid node was found.
                    if (fInfo.Length > 10 * 1048576.0)
                    {
                        int fSize = (int)(fInfo.Length / 1048576.0);
                        if (MessageBox.Show(this, Functions.GetTranslatedMessage(376, "Warning:  The file being loaded, ") + fSize.ToString(Interface._cInfoEnUS) + Functions.GetTranslatedMessage(377, " Mb, is a relatively large VECTOR file - this may take a significant amount of time to load.  Do you still wish to load the file?"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            cancelGE();
                            return;
                        }
                    }
                }
                InLoad = true;
                waitform = new frmWait();
                waitform.Message = Functions.GetTranslatedMessage(378, "Loading ...");
                waitform.Show(this);
                // With Namespaces off, element names are compared as written, prefix included.
                // DTDs are parsed, but with a null resolver no external resource is fetched.
                sr = new StreamReader(DataFile);
                xtr = new XmlTextReader(sr);
                xtr.Namespaces = false;
                xtr.DtdProcessing = DtdProcessing.Parse;
                xtr.XmlResolver = null;
                // The tree is disabled during the pass so nodes can't be checked while they are
                // being added; it is enabled again only when the pass completes normally.
                tvObjects.Enabled = false;
                this.Focus();
                // Only elements are handled here. Each handler consumes its element up to the
                // matching end tag and the loop resumes after it; a top-level Folder or Document
                // consumes its whole subtree through ReadFolderContents.
                while (xtr.Read())
                {
                    if (AbortRead())
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                        return;
                    }
                    if (xtr.NodeType != XmlNodeType.Element) continue;

                    if (xtr.Name == "StyleMap")
                    {
                        ReadStyleMaps(xtr);
                        continue;
                    }

                    if (xtr.Name == "Style")
                    {
                        ReadStyles(xtr);
                        continue;
                    }

                    if (xtr.Name == "Folder" || xtr.Name == "Document")
                    {
                        // The element name, Folder or Document, becomes the end tag
                        // ReadFolderContents stops at, and the first name element below supplies
                        // the node text.
                        string nodeName = Functions.EscapeDoubleQuotes(xtr.Name);
                        int nodeDepth = xtr.Depth;
                        xtr.ReadToDescendant("name");
                        Node n = new Node(xtr.ReadString());
                        n.CheckBoxVisible = true;
                        ReadFolderContents(n, nodeDepth, xtr, ReadPolyFlag, ReadOpenPolyFlag, ReadPointFlag, nodeName);
                        continue;
                    }
                    if(xtr.Name == "Placemark")
                    {
                        // see if we have any placemarks at the document level
                        this.ReadPlacemark(xtr, null, ReadPolyFlag, ReadOpenPolyFlag, ReadPointFlag);
                    }
                }
                sr.Close();
                xtr.Close();
                tvObjects.BeginUpdate();
                waitform.Message = Functions.GetTranslatedMessage(378, "Loading ...");

                // The walks run in this order: SetValidity marks folders that contain placemarks,
                // SetVisibility hides the others and assigns icons, and setIcons expands what
                // stays visible; BeginUpdate and EndUpdate batch the repaint.
                foreach(Node n in tvObjects.Nodes)
                {
                    SetValidity(n);
                    SetVisibility(n);
                    setIcons(n);
                }
                tvObjects.EndUpdate();

                if (waitform != null)
                    if (!waitform.IsDisposed)
                        waitform.Close();

                InLoad = false;
                tvObjects.Enabled = true;
            }
            catch (Exception e1)
            {
                // Any exception while reading, such as malformed XML or a style width that doesn't
                // parse, ends the dialog with Cancel after showing the full exception text.
                GE.Cancel = true;
                bCancel = true;
                if (waitform != null)
                    if (!waitform.IsDisposed)
                    {
                        waitform.Close();
                        waitform = null;
                    }
                DialogResult result = MessageBox.Show(this, Functions.GetTranslatedMessage(231, "CAD-Earth") + "\n\n" + e1.ToString(), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cancelGE();
                DialogResult = DialogResult.Cancel;
                Close();
            }
            finally
            {
                if (xtr != null)
                    xtr.Close();
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Reads one Style element into a geStyle stored under its first attribute, or under an
        /// empty key when it has none. The style is placed in the dictionary before it is filled;
        /// later assignments still reach the stored object because it is the same reference. A
        /// duplicate ID is still parsed, but the result is discarded.
        /// </summary>
        private void ReadStyles(XmlTextReader xtr)
        {
            geStyle style = null;
            string ID;
            if (xtr.AttributeCount > 0)
            {
                ID = xtr.GetAttribute(0);
            }
            else
            {
                ID = "";
            }
            style = new geStyle(ID);
            // ensure unique
            if (!Styles.ContainsKey(ID))
            {
                Styles.Add(ID, style);
            }

            xtr.Read();
            // The loop ends at the closing Style tag. The inner LineStyle and PolyStyle loops stop
            // on their own end tags, so the Read at the bottom steps past them.
            while ((xtr.NodeType != XmlNodeType.EndElement || xtr.Name != "Style"))
            {
                if (AbortRead())
                    return;
                if (xtr.NodeType == XmlNodeType.Element)
                {
                    if (xtr.Name == "LineStyle")
                    {
                        geLineStyle ls = new geLineStyle();
                        xtr.Read();
                        while (!(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "LineStyle"))
                        {
                            if (xtr.NodeType == XmlNodeType.Element)
                            {
                                if (xtr.Name == "id")
                                {
                                    xtr.Read();
                                    ls.ID = xtr.Value;
                                }
                                else if (xtr.Name == "width")
                                {
                                    xtr.Read();
                                    // Width is parsed with Interface._cInfoEnUS; text it can't
                                    // parse throws, and ReadKML's handler then cancels the whole
                                    // load.
                                    ls.Width = Single.Parse(xtr.Value, Interface._cInfoEnUS);
                                }
                                else if (xtr.Name == "color")
                                {
                                    xtr.Read();
                                    // getColor returns Color.Empty for any value that is not eight
                                    // hex digits.
                                    ls.Color.SysColor = getColor(xtr.Value);
                                }
                                else if (xtr.Name == "colorMode")
                                {
                                    xtr.Read();
                                    // Only the exact text normal gives normal mode; any other
                                    // value becomes random, which setStyle treats as having no
                                    // color.
                                    if (xtr.Value == "normal")
                                        ls.ColorMode = geColorModeEnum.normal;
                                    else
                                        ls.ColorMode = geColorModeEnum.random;
                                }
                            }
                            xtr.Read();
                        }
                        style.LineStyle = ls;
                    }
                    else if (xtr.Name == "PolyStyle")
                    {
                        gePolyStyle ps = new gePolyStyle();
                        xtr.Read();
                        while (!(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PolyStyle"))
                        {
                            if (xtr.NodeType == XmlNodeType.Element)
                            {
                                if (xtr.Name == "id")
                                {
                                    xtr.Read();
                                    ps.ID = xtr.Value;
                                }
                                else if (xtr.Name == "color")
                                {
                                    xtr.Read();
                                    ps.Color.SysColor = getColor(xtr.Value);
                                }
                                else if (xtr.Name == "colorMode")
                                {
                                    xtr.Read();
                                    if (xtr.Value == "normal")
                                        ps.ColorMode = geColorModeEnum.normal;
                                    else
                                        ps.ColorMode = geColorModeEnum.random;
                                }
                                else if (xtr.Name == "fill")
                                {
                                    xtr.Read();
                                    // Only the text 1 counts as true, so a value written as true
                                    // gives false; the same holds for outline below.
                                    ps.Fill = (xtr.Value == "1") ? true : false;
                                }
                                else if (xtr.Name == "outline")
                                {
                                    xtr.Read();
                                    ps.Outline = (xtr.Value == "1") ? true : false;
                                }
                            }
                            xtr.Read();
                        }
                        style.PolyStyle = ps;
                    }
                    else if (xtr.Name == "IconStyle")
                    {
                        geIconStyle itemStyle = new geIconStyle();
                        // The color comes from the first color element below IconStyle. Without
                        // one, the style gets no IconStyle at all, and setStyle then writes an
                        // empty color for points.
                        if (xtr.ReadToDescendant("color"))
                        {
                            itemStyle.Color.SysColor = getColor(xtr.ReadString());
                            style.IconStyle = itemStyle;
                        }

                    }
                }
                xtr.Read();
            }
        }


        /// <summary>
        /// Builds a geStyleMap from the Pair children of one StyleMap and stores it under the
        /// element's first attribute. The first Pair creates the map and later ones are appended,
        /// so Pairs keeps file order; findStyle follows only Pairs[0]. A StyleMap without
        /// attributes is left unread, and the caller's loop then meets its children instead.
        /// </summary>
        private void ReadStyleMaps(XmlTextReader xtr)
        {
            if (!xtr.HasAttributes) return;
            geStyleMap styleMap = null;
            string id = xtr.GetAttribute(0);
            xtr.Read();
            while (!(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "StyleMap"))
            {
                if (xtr.NodeType == XmlNodeType.Element)
                {
                    if (xtr.Name == "Pair")
                    {
                        // process pair 
                        string pairID = "";
                        string pairICon = "";
                        string pairStyle = "";
                        bool r = xtr.Read();
                        // Each Pair is read up to its end tag; id, key and styleUrl each take the
                        // value of the node right after their start tag, which is their text.
                        while (!(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Pair"))
                        {
                            if(xtr.NodeType == XmlNodeType.Element)
                            {
                                if (xtr.Name == "id")
                                {
                                    r = xtr.Read();
                                    pairID = xtr.Value;
                                }
                                else if (xtr.Name == "key")
                                {
                                    xtr.Read();
                                    pairICon = xtr.Value;
                                } else if (xtr.Name == "styleUrl")
                                {
                                    r = xtr.Read();
                                    pairStyle = xtr.Value;
                                }
                            }
                            r = xtr.Read();
                        }
                        geStyleMap.gePair pair = null;
                        // A key of normal gives the normal state, and any other key gives
                        // highlight.
                        if (pairICon == "normal")
                        {
                            pair = new geStyleMap.gePair(geStyleStateEnum.normal, pairStyle);
                        } else
                        {
                            pair = new geStyleMap.gePair(geStyleStateEnum.highlight, pairStyle);
                        }
                        pair.ID = pairID;
                        if (styleMap == null)
                        {
                            styleMap = new geStyleMap(pair, id);
                        }
                        else
                        {
                            styleMap.Pairs.Add(pair);
                        }
                    }
                }
                xtr.Read();
            }
            // ensure unique
            if (!StyleMaps.ContainsKey(id))
            {
                StyleMaps.Add(id, styleMap);
            }
        }

        /// <summary>
        /// Reads the contents of one Folder or Document whose start tag sits at depth, until its
        /// end tag at that depth, adding nested folders and placemarks under parent. The text of a
        /// name element reached directly by this loop is kept in t and becomes the node text for
        /// later placemarks that have no name of their own.
        /// </summary>
        private void ReadFolderContents(Node parent, int depth, XmlTextReader xtr, bool ReadPolyFlag, bool ReadOpenPolyFlag, bool ReadPointFlag, string endNode)
        {
            if (AbortRead())
                return;
            // Worked case: a Document at depth 1 under the kml element is added at the root and
            // maxNodeDepth becomes 1, so its nested Folder at depth 2 is not added here but
            // attached by the caller.
            if (depth <= maxNodeDepth)
            {
                tvObjects.Nodes.Add(parent);
                maxNodeDepth = depth;
            }

            Node currentNode = parent;
            Node latestNode = parent;
            string n = "";
            string t = "";
            bool r = true;
            while (r && !(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == endNode && xtr.Depth == depth))
            {
                // A shallower depth means the reader has left this folder, so the loop stops
                // instead of reading the next element's contents.
                if (xtr.Depth < depth) return;

                if (xtr.NodeType == XmlNodeType.Element)
                {
                    if (xtr.Name == "StyleMap")
                    {
                        ReadStyleMaps(xtr);
                    }
                    else if (xtr.Name == "Style")
                    {
                        ReadStyles(xtr);
                    }
                    else if (xtr.Name == "Folder" || xtr.Name == "Document")
                    {
                        n = xtr.Name;
                        int ld = xtr.Depth;
                        xtr.ReadToDescendant("name");
                        Node x = new Node(xtr.ReadString());
                        x.CheckBoxVisible = true;
                        latestNode = x;
                        // A direct child folder goes under parent and becomes currentNode; a
                        // deeper one goes under currentNode. The recursive call then consumes the
                        // new folder's contents with currentNode as its parent.
                        if (depth + 1 == ld)
                        {
                            parent.Nodes.Add(x);
                            currentNode = x;
                        }
                        else
                            currentNode.Nodes.Add(x);
                        ReadFolderContents(currentNode, depth + 1, xtr, ReadPolyFlag, ReadOpenPolyFlag, ReadPointFlag, n);
                        // latestNode goes back to the new folder's parent, so placemarks that
                        // follow the nested folder are attached beside it, not inside it.
                        latestNode = latestNode.Parent;
                    }
                    else if (xtr.Name == "name")
                    {
                        t = Functions.EscapeDoubleQuotes(xtr.ReadString());
                    }
                    else
                    {
                        // Every other element is offered to ReadPlacemark, which ignores all names
                        // except Placemark and the bare geometry elements; a bare Polygon,
                        // LineString, Point or MultiGeometry outside a Placemark therefore becomes
                        // a node of its own.
                        ReadPlacemark(xtr, latestNode, ReadPolyFlag, ReadOpenPolyFlag, ReadPointFlag, t);
                    }
                }
                r = xtr.Read();
            }
        }

        /// <summary>
        /// Reads one Placemark or bare geometry element up to its end tag and adds a tree node only
        /// when a geometry of an enabled kind was parsed. The node's Tag holds the gePlacemark that
        /// the OK path reads later, and a null folderNode puts the node at the root. When several
        /// geometries appear, the last one parsed replaces the earlier ones.
        /// </summary>
        private void ReadPlacemark(XmlTextReader xtr, Node folderNode, bool ReadPolyFlag, bool ReadOpenPolyFlag, bool ReadPointFlag, string nullNameReplacement = "")
        {
            if (xtr.Name != "Placemark" && xtr.Name != "Polygon" && xtr.Name != "LineString" && xtr.Name != "Point" && xtr.Name != "MultiGeometry") return;

            bool init = false;
            gePlacemark placemark = new gePlacemark();
            // The first attribute is taken as the ID, whatever its name.
            if (xtr.HasAttributes)
                placemark.ID = xtr.GetAttribute(0);
            bool r = true;
            string entity = xtr.Name;
            while (r && !(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == entity))
            {
                if (AbortRead())
                    return;
                if (xtr.NodeType == XmlNodeType.Element)
                {
                    if (xtr.Name == "name")
                    {
                        placemark.Name = Functions.EscapeDoubleQuotes(xtr.ReadString());
                    }
                    else if (xtr.Name == "description")
                    {
                        placemark.Description = Functions.EscapeDoubleQuotes(xtr.ReadString());
                        // A description whose escaped text begins with an apostrophe is dropped
                        // entirely.
                        if(placemark.Description.Length > 0 && placemark.Description.Substring(0,1) == "'")
                        {
                            placemark.Description = "";
                        }
                    }
                    else if (xtr.Name == "styleUrl")
                    {
                        placemark.StyleUrl = xtr.ReadString();
                    }
                    else if (xtr.Name == "visibility")
                    {
                        placemark.Visibility = xtr.ReadString() == "1";
                    }
                    else if (ReadPolyFlag && xtr.Name == "Polygon")
                    {
                        // Only the outer ring is read; innerBoundaryIs elements match no branch
                        // and are passed over. The geometry is set only when ParseCoordinates
                        // returns at least one point.
                        xtr.ReadToDescendant("outerBoundaryIs");
                        xtr.ReadToDescendant("LinearRing");
                        xtr.ReadToDescendant("coordinates");
                        List<geCoordinates> geCoords = ParseCoordinates(xtr.ReadString());
                        if (geCoords.Count != 0)
                        {
                            geLinearRing geLinRing = new geLinearRing(geCoords);
                            placemark.Geometry = new gePolygon(new geOuterBoundaryIs(geLinRing));
                            init = true;
                        }
                    }
                    else if (ReadOpenPolyFlag && xtr.Name == "LineString")
                    {
                        xtr.ReadToDescendant("coordinates");
                        List<geCoordinates> geCoords = ParseCoordinates(xtr.ReadString());
                        if (geCoords.Count != 0)
                        {
                            placemark.Geometry = new geLineString(geCoords);
                            init = true;
                        }
                    }
                    else if (ReadPointFlag && xtr.Name == "Point")
                    {
                        // Only the first tuple is used, with altitude set to zero.
                        xtr.ReadToDescendant("coordinates");
                        geCoordinates c = getPoint(xtr.ReadString());
                        if (c != null)
                        {
                            placemark.Geometry = new gePoint(c);
                            init = true;
                        }
                    }
                    else if (ReadPolyFlag && xtr.Name == "MultiGeometry")
                    {
                        // A MultiGeometry is read only when polygons are enabled. Its LineString
                        // children are merged into one geLineString, so on the OK path it is
                        // collected with polylines, not polygons.
                        xtr.ReadToDescendant("LineString");
                        List<geCoordinates> geCoords = ParseMultiCoordinates(xtr);
                        if (geCoords.Count != 0)
                        {
                            placemark.Geometry = new geLineString(geCoords);
                            init = true;
                        }
                    }
                }
                r = xtr.Read();
            }
            string name;
            if (init)
            {
                // An unnamed placemark takes the caller's replacement text: the latest
                // folder-level name from ReadFolderContents, or empty at the root.
                if(string.IsNullOrEmpty(placemark.Name))
                    name = nullNameReplacement;
                else
                    name = Functions.EscapeDoubleQuotes(placemark.Name);
                Node n = new Node(name);
                n.Tag = placemark;
                n.CheckBoxVisible = true;
                if (folderNode != null)
                {
                    folderNode.Nodes.Add(n);
                }
                else
                {
                    tvObjects.Nodes.Add(n);
                }
                ValidNodeObjectFound = true;
            }
            return;
        }

        /// <summary>
        /// Post-order walk that writes valid into TagString of every node with a placemark
        /// somewhere below it, and sets ValidNodeObjectFound. Worked case: Folder A holds Folder B,
        /// which holds one placemark. The call on B marks B because the placemark carries a Tag;
        /// back in A's loop, B is valid, so A is marked too.
        /// </summary>
        private void SetValidity(Node parentNode)
        {
            foreach (Node n in parentNode.Nodes)
            {
                if (AbortRead())
                    return;
                SetValidity(n);
                if (n.Tag == null)
                {
                    if (n.TagString != "valid")
                        continue;
                }

                ValidNodeObjectFound = true;

                if (n.Tag != null)
                {
                    if (!(n.Tag is gePlacemark))
                    {
                        n.TagString = "valid";
                    }
                }
                parentNode.TagString = "valid";
            }
        }

        /// <summary>
        /// Post-order walk that hides every node without a placemark below it and gives the rest
        /// their icons through SetVisibility2. Placemark nodes never get valid in TagString, so
        /// they are kept by their Tag type instead. Children are handled before their parent is
        /// checked.
        /// </summary>
        private void SetVisibility(Node cNode)
        {
            foreach (Node n in cNode.Nodes)
            {
                if (AbortRead())
                    return;
                SetVisibility(n);
                if (n.TagString != "valid" && !(n.Tag is gePlacemark))
                    n.Visible = false;
                else
                    SetVisibility2(n);
            }

            if (cNode.TagString != "valid")
            {
                if (!(cNode.Tag is gePlacemark))
                {
                    cNode.Visible = false;
                    return;
                }
            }
            SetVisibility2(cNode);
        }

        /// <summary>
        /// A placemark gets the icon of its geometry type; any other node gets the closed and open
        /// folder images.
        /// </summary>
        private void SetVisibility2(Node aNode)
        {

            if (aNode.Tag is gePlacemark)
            {
                gePlacemark pm = aNode.Tag as gePlacemark;
                if (pm.Geometry is gePolygon)
                {
                    aNode.Image = (Image)PolygonIcon;
                    return;
                }
                if (pm.Geometry is geLineString)
                {
                    aNode.Image = (Image)LinearstringIcon;
                    return;
                }
                if(pm.Geometry is gePoint)
                {
                    aNode.Image = (Image)PointIcon;
                    return;
                }
            } else
            {
                aNode.Image = (Image)FolderIcon;
                aNode.ImageExpanded = (Image)OpenFolderIcon;
            }
        }

        /// <summary>
        /// Despite the name, this only expands: every visible node is expanded, children before
        /// parents, so the whole visible tree opens fully.
        /// </summary>
        private void setIcons(Node cNode)
        {
            if (AbortRead())
                return;
            foreach (Node n in cNode.Nodes)
            {
                setIcons(n);
            }

            if (cNode.Visible)
                cNode.Expand();
        }

        /// <summary>
        /// Separators between the numbers of a KML coordinates string: commas and any whitespace.
        /// </summary>
        private static readonly char[] CoordinateSeparators = { ',', ' ', '\t', '\r', '\n' };

        /// <summary>
        /// Splits a KML coordinates string into lon,lat,alt tuples, keeping longitude and latitude
        /// and setting altitude to zero. Commas and whitespace separate the tokens, so the token
        /// count must be a non-zero multiple of three. Worked case: 10,20,0 11,21,0 gives six
        /// tokens and two points, but 10,20 11,21 gives four tokens and an empty list. A token that
        /// fails to parse stops the loop, and the points parsed before it are returned.
        /// </summary>
        private List<geCoordinates> ParseCoordinates(string cString)
        {
            List<geCoordinates> geCoords = new List<geCoordinates>();
            string[] uncoords = cString.Trim().Split(CoordinateSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (uncoords.Length < 3 || uncoords.Length % 3 != 0)
                return geCoords;
            try
            {
                double lon;
                double lat;
                for (int i = 0; i < uncoords.Length; i += 3)
                {
                    lon = Double.Parse(uncoords[i], Interface._cInfoEnUS);
                    lat = Double.Parse(uncoords[i + 1], Interface._cInfoEnUS);
                    geCoords.Add(new geCoordinates(new geAngle90(lat), new geAngle180(lon), 0));
                }
            } catch (Exception e)
            {
                // just return what we have
            }

            return geCoords;
        }

        /// <summary>
        /// While the reader sits on a node named LineString, takes the text of its coordinates
        /// child and adds one coordinate per three tokens when the count is a multiple of three,
        /// keeping the altitude. It then advances past nodes with empty names and the LineString
        /// end tag to the next named node. A failed number parse drops only that tuple, and a
        /// final Read moves one node further before returning.
        /// </summary>
        private List<geCoordinates> ParseMultiCoordinates(XmlTextReader xtr)
        {
            List<geCoordinates> geCoords = new List<geCoordinates>();
            while (xtr.Name == "LineString")
            {
                xtr.ReadToDescendant("coordinates");
                string[] uncoords = xtr.ReadString().Trim().Split(CoordinateSeparators, StringSplitOptions.RemoveEmptyEntries);
                if (uncoords.Length % 3 == 0)
                {
                    for (int k = 0; k < uncoords.Length; k += 3)
                    {
                        try
                        {
                            double lon = Double.Parse(uncoords[k], Interface._cInfoEnUS);
                            double lat = Double.Parse(uncoords[k + 1], Interface._cInfoEnUS);
                            float alt = Single.Parse(uncoords[k + 2], Interface._cInfoEnUS);
                            geCoords.Add(new geCoordinates(new geAngle90(lat), new geAngle180(lon), alt));
                        }
                        catch (Exception e)
                        {
                            // just return what we have
                        }
                    }
                }
                bool r = xtr.Read();
                while (true)
                {
                    if (!String.IsNullOrEmpty(xtr.Name) && !(xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "LineString")) break;
                    if (!xtr.Read()) break;
                }

            }
            bool s = xtr.Read();
            return geCoords;

        }
        /// <summary>
        /// Uses the same token rules as ParseCoordinates but converts only the first tuple, with
        /// altitude zero. It returns null on a bad count or a parse failure, and ReadPlacemark then
        /// adds no node.
        /// </summary>
        private geCoordinates getPoint(string cString)
        {
            geCoordinates result = null;
            string[] uncoords = cString.Trim().Split(CoordinateSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (uncoords.Length < 3 || uncoords.Length % 3 != 0)
                return result;
            try
            {
                double lon = Double.Parse(uncoords[0], Interface._cInfoEnUS);
                double lat = Double.Parse(uncoords[1], Interface._cInfoEnUS);
                result = new geCoordinates(new geAngle90(lat), new geAngle180(lon), 0);
            } catch (Exception e)
            {
                // just return null
            }

            return result;

        }

        /// <summary>
        /// Converts a KML color, eight hex digits ordered alpha, blue, green, red, into a Color.
        /// Worked case: ff0000ff gives alpha 255, blue 0, green 0, red 255, which is opaque red.
        /// Any other length or a non-hex digit yields Color.Empty.
        /// </summary>
        private Color getColor(string hexCode)
        {
            if (hexCode.Length != 8)

                return Color.Empty;
            string hexAlpha = hexCode.Substring(0, 2);
            string hexBlue = hexCode.Substring(2, 2);
            string hexGreen = hexCode.Substring(4, 2);
            string hexRed = hexCode.Substring(6, 2);
            Color retColor = Color.Empty;
            try
            {
                int rAlpha = Int32.Parse(hexAlpha, System.Globalization.NumberStyles.HexNumber);
                int rRed = Int32.Parse(hexRed, System.Globalization.NumberStyles.HexNumber);
                int rGreen = Int32.Parse(hexGreen, System.Globalization.NumberStyles.HexNumber);
                int rBlue = Int32.Parse(hexBlue, System.Globalization.NumberStyles.HexNumber);
                retColor = Color.FromArgb(rAlpha, rRed, rGreen, rBlue);
            }
            catch
            {
                return Color.Empty;
            }
            return retColor;

        }

        /// <summary>
        /// Replaces the title and button captions with translated texts only when
        /// Interface._messageDoc is loaded; otherwise the resource texts stay.
        /// </summary>
        private void Initialise()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(197, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnOK.Text = Functions.GetTranslatedMessage(5, "");
            }
        }

        /// <summary>
        /// Runs the selected output path and closes with OK only when it produced something. A zero
        /// return code or earthAPIIncompatible keeps the dialog open with no further message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (InLoad)
                return;

            ReturnCodeEnum rc;
            if(_saveVertices)
                rc = SaveVertices();
            else
                rc = this.GenerateLisp();

            if (rc == 0 || rc == ReturnCodeEnum.earthAPIIncompatible)
                return;

            // Every other failure path leaves _vertices null or lispstring empty, so this check
            // warns and keeps the dialog open as well.
            if ((_saveVertices && _vertices == null) || (!_saveVertices && string.IsNullOrEmpty(lispstring)))
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(381, "Validation of Google Earth files look OK but no valid KML objects can be found.") + "\n\n" + Functions.GetTranslatedMessage(382, "Please click 'OK' to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Projects every vertex of the checked polygons and polylines to UTM and stores them in
        /// _vertices as easting, northing pairs: polygons first, then polylines, with no marker
        /// between objects. Points are never included. Worked case: one checked triangle ring of
        /// four coordinates yields eight doubles. The geo-reference parameters are always set here,
        /// whatever setGeoRefParams was.
        /// </summary>
        private ReturnCodeEnum SaveVertices()
        {
            _vertices = null;
            List<gePlacemark> placemarks = null;
            List<gePlacemark> polyLines = null;

            double maxLon = 0;
            double maxLat = 0;
            double minLon = 0;
            double minLat = 0;

            // The count covers every placemark of the requested kinds, checked or not, while the
            // lists receive only checked ones. A zero count means the file has none of the kind;
            // an empty list means none was checked.
            int placemarkCount = 0;

            if (ReadPolyFlag)
            {
                placemarks = new List<gePlacemark>();
                foreach (Node n in this.tvObjects.Nodes)
                {
                    BuildPlacemarks(n, placemarks, ObjType.Poly, ref placemarkCount);
                }
            }

            if (ReadOpenPolyFlag)
            {
                polyLines = new List<gePlacemark>();
                foreach (Node n in this.tvObjects.Nodes)
                {
                    BuildPlacemarks(n, polyLines, ObjType.OpenPoly, ref placemarkCount);
                }

            }

            int objCount = 0;
            if (placemarks != null)
                objCount += placemarks.Count;
            if (polyLines != null)
                objCount += polyLines.Count;

            // The checks run in a fixed order: too many checked for single-object mode, then none
            // of the kind in the file, then none checked. Each one warns and returns failure.
            if (_selectSingleObj && objCount > 1)
            {
                if (ReadPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(792, "Please select a single Polygon"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadOpenPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(794, "Please select a single Polyline"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }

            if (placemarkCount == 0)
            {
                if (ReadPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(791, "No Polygons can be found!"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadOpenPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(796, "No Polylines can be found!"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }
            if(objCount == 0)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(382, "Please click 'OK' to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }
            bool init = true;
            // init is shared by both calls, so the first vertex of the first non-empty list seeds
            // the bounds.
            GetBounds(placemarks, ref init, ref maxLon, ref minLon, ref maxLat, ref minLat);
            GetBounds(polyLines, ref init, ref maxLon, ref minLon, ref maxLat, ref minLat);
            // get mid point of data
            double midLon = (maxLon + minLon) / 2;
            double midLat = (maxLat + minLat) / 2;
            // get UTM zone
            int utmZone = (int)((midLon + 180) / 6 + 1);
            // The zone truncates (midLon + 180) / 6 + 1. Worked case: a midpoint at lon -122 gives
            // 58 / 6 + 1 = 10.67, so zone 10, and a midpoint at lat 37 then gives 32610. A
            // midpoint latitude of exactly zero takes the southern branch.
            int epsg = 0;
            if (midLat > 0)
            {
                // North hemisphere
                epsg = 32600 + utmZone;
            }
            else
            {
                // South hemisphere
                epsg = 32700 + utmZone;
            }
            // Only the fifth slot varies and carries the code chosen above; the first four are
            // fixed.
            double[] geoRefParams = new double[5];
            geoRefParams[0] = 0.0;
            geoRefParams[1] = 0.0;
            geoRefParams[2] = 0.0;
            geoRefParams[3] = 1.0;
            geoRefParams[4] = epsg;
            int setGeoReturnCode = GE.CE_SetGeoRefParams(geoRefParams);

            // Each WGS84toUTM call overwrites Easting and Northing, which are copied into the list
            // right away.
            double Easting = 0, Northing = 0;
            var xyzList = new List<double>();
            // collect the vertices from the data
            if (ReadPolyFlag)
            {
                if (placemarks != null)
                {
                    if (placemarks.Count > 0)
                    {
                        foreach (gePlacemark placemark in placemarks)
                        {
                            // The cast holds because BuildPlacemarks puts only gePolygon
                            // placemarks in this list; the polyline loop below relies on the same
                            // rule for geLineString.
                            foreach (geCoordinates cp in ((Google.KML.gePolygon)placemark.Geometry).OuterBoundaryIs.LinearRing.Coordinates)
                            {
                                GE.WGS84toUTM(cp.Longitude.Value, cp.Latitude.Value, ref Easting, ref Northing, true);
                                xyzList.Add(Easting);
                                xyzList.Add(Northing);
                            }
                        }
                    }
                }
            }

            if (ReadOpenPolyFlag)
            {
                if (polyLines != null)
                {
                    if (polyLines.Count > 0)
                    {
                        foreach (gePlacemark placemark in polyLines)
                        {
                            foreach (geCoordinates cp in ((Google.KML.geLineString)placemark.Geometry).Coordinates)
                            {
                                GE.WGS84toUTM(cp.Longitude.Value, cp.Latitude.Value, ref Easting, ref Northing, true);
                                xyzList.Add(Easting);
                                xyzList.Add(Northing);
                            }
                        }
                    }
                }
            }
            _vertices = new double[xyzList.Count];
            int i = 0;
            foreach (double d in xyzList)
            {
                _vertices[i++] = d;
            }
            return ReturnCodeEnum.success;
        }

        /// <summary>
        /// Builds the command string for the checked placemarks. It gathers and validates them as
        /// SaveVertices does, picks the UTM zone from their bounds and prepares elevations, then
        /// writes an Objects element holding Polygons, OpenPolys and Points groups. Each object
        /// carries one color tag, or two for polygons; styled polygons add fill and closed flags;
        /// then come its vertices as E|N|Z coord elements, and points add name64 and description64.
        /// A group appears only when its list has entries.
        /// </summary>
        private ReturnCodeEnum GenerateLisp()
        {
            List<gePlacemark> placemarks = null;
            List<gePlacemark> polyLines = null;
            List<gePlacemark> points = null;

            gePolygon poly;
            geLineString polyline;
            gePoint pt;
            geStyle style;
            double maxLon = 0;
            double maxLat = 0;
            double minLon = 0;
            double minLat = 0;

            lispstring = "";
            int placemarkCount = 0;

            if (ReadPolyFlag)
            {
                placemarks = new List<gePlacemark>();
                foreach (Node n in this.tvObjects.Nodes)
                {
                    BuildPlacemarks(n, placemarks, ObjType.Poly, ref placemarkCount);
                }
            }

            if (ReadOpenPolyFlag)
            {
                polyLines = new List<gePlacemark>();
                foreach (Node n in this.tvObjects.Nodes)
                {
                    BuildPlacemarks(n, polyLines, ObjType.OpenPoly, ref placemarkCount);
                }

            }
            if (ReadPointFlag)
            {
                points = new List<gePlacemark>();
                foreach (Node n in this.tvObjects.Nodes)
                {
                    BuildPlacemarks(n, points, ObjType.Point, ref placemarkCount);
                }
            }

            int objCount = 0;
            if (placemarks != null)
                objCount += placemarks.Count;
            if (polyLines != null)
                objCount += polyLines.Count;
            if (points != null)
                objCount += points.Count;

            if (_selectSingleObj && objCount > 1)
            {
                if (ReadPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(792, "Please select a single Polygon"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadOpenPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(794, "Please select a single Polyline"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadPointFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(795, "Please select a single Point"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }

            if (placemarkCount == 0)
            {
                if (ReadPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(791, "No Polygons can be found!"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadOpenPolyFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(796, "No Polylines can be found!"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (ReadPointFlag)
                    System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(797, "No Points can be found!"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }
            if(objCount == 0)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(382, "Please click 'OK' to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ReturnCodeEnum.failure;
            }
            bool init = true;
            GetBounds(placemarks, ref init, ref maxLon, ref minLon, ref maxLat, ref minLat);
            GetBounds(polyLines, ref init, ref maxLon, ref minLon, ref maxLat, ref minLat);
            GetBounds(points, ref init, ref maxLon, ref minLon, ref maxLat, ref minLat);
            // get mid point of data
            double midLon = (maxLon + minLon) / 2;
            double midLat = (maxLat + minLat) / 2;
            // get UTM zone
            int utmZone = (int)((midLon + 180) / 6 + 1);
            int epsg = 0;
            if (midLat > 0)
            {
                // North hemisphere
                epsg = 32600 + utmZone;
            }
            else
            {
                // South hemisphere
                epsg = 32700 + utmZone;
            }

            // When the form sets the geo-reference itself, the computed zone is applied. Otherwise
            // GE.CheckUTMZone must accept the data's midpoint, and a refusal returns
            // earthAPIIncompatible, which btnOK_Click handles without a message.
            if (_setGeoRefParams)
            {
                double[] geoRefParams = new double[5];
                geoRefParams[0] = 0.0;
                geoRefParams[1] = 0.0;
                geoRefParams[2] = 0.0;
                geoRefParams[3] = 1.0;
                geoRefParams[4] = epsg;
                int setGeoReturnCode = GE.CE_SetGeoRefParams(geoRefParams);
            }
            else
            {
                if (!GE.CheckUTMZone(midLat, midLon))
                    return ReturnCodeEnum.earthAPIIncompatible;
            }

            // Elevations are prepared only when a non-empty list has its flag set; polygons and
            // polylines share CalcPolyElevationsFlag, and points use CalcPMElevationsFlag. Cesium
            // and GPXZ write altitudes into the coordinates now. Any other provider goes through
            // GE, which must pass the version check, have a network and initialise, and whose view
            // is then set to the data's extent for the later per-vertex queries.
            if ((((placemarks != null && placemarks.Count > 0) || (polyLines != null && polyLines.Count > 0)) && CalcPolyElevationsFlag) || (points != null && points.Count > 0 && CalcPMElevationsFlag))
            {
                if (_terrainProvider == (int)TerrainProvider.Cesium || _terrainProvider == (int)TerrainProvider.GPXZ)
                    NewTerrainMethodWrite(ref placemarks, ref polyLines, ref points, (TerrainProvider)_terrainProvider);
                else if (Interface.checkGEECVersion() == 0)
                {
                    Interface.DownloadGEMsg(Functions.GetTranslatedMessage(1997, "CAD-Earth"), -1);
                    return ReturnCodeEnum.failure;
                } else if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(383, "CAD-Earth cannot calculate terrain elevations because the internet is not available.") + "\n\n" + Functions.GetTranslatedMessage(384, "Please disable the elevation setting and try again."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return ReturnCodeEnum.failure;
                }
                else
                {
                    // CE_InitGE gets this window's handle. A zero code shows an error and fails,
                    // while earthAPIIncompatible returns without a message.
                    ReturnCodeEnum rc = (ReturnCodeEnum)GE.CE_InitGE(this.Handle.ToInt32());
                    if (rc == 0 || rc == ReturnCodeEnum.earthAPIIncompatible)
                    {
                        if (rc != ReturnCodeEnum.earthAPIIncompatible)
                        {
                            MessageBox.Show(this, Functions.GetTranslatedMessage(385, "Cannot initialize Google Earth! Is it up and running?"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return ReturnCodeEnum.failure;
                        }
                        return ReturnCodeEnum.earthAPIIncompatible;
                    }

                    double extentWidth = 0, extentHeight = 0, Easting1 = 0, Easting2 = 0, Northing1 = 0, Northing2 = 0;

                    // The extent width and height are the easting and northing differences between
                    // the projected south-west and north-east corners of the bounds.
                    GE.WGS84toUTM(minLon, minLat, ref Easting1, ref Northing1, true);
                    GE.WGS84toUTM(maxLon, maxLat, ref Easting2, ref Northing2, true);

                    extentWidth = Easting2 - Easting1;
                    extentHeight = Northing2 - Northing1;

                    GE.CE_SetTerrainLayerVisibility(1, 5.0);
                    int returnCode = GE.CE_SetView(midLat, midLon, extentWidth, extentHeight, 5, 1, this.Handle.ToInt32());
                }
            }

            // From here the string is built by concatenation in output order; any return before
            // this point leaves it empty.
            lispstring = "<Objects>";

            if (ReadPolyFlag && placemarks != null)
            {
                if (placemarks.Count != 0)
                {
                    lispstring += "<Polygons>";
                    foreach (gePlacemark pl in placemarks)
                    {
                        lispstring += "<Polygon>";
                        poly = pl.Geometry as gePolygon;
                        style = findStyle(pl.StyleUrl);
                        setStyle(pl, style, ref lispstring);
                        // Fill and closed flags come from PolyStyle; without one, only closed 1 is
                        // written and no fill tag.
                        if (style != null && style.PolyStyle != null)
                        {
                            if (style.PolyStyle.Fill)
                                lispstring += "<fill>1</fill>";
                            else
                                lispstring += "<fill>0</fill>";

                            if (style.PolyStyle.Outline)
                                lispstring += "<closed>1</closed>";
                            else
                                lispstring += "<closed>0</closed>";
                        }
                        else
                            lispstring += "<closed>1</closed>";

                        // Polygon vertices use the polygon elevation flag, and so do polyline
                        // vertices below.
                        lispstring += getCoordList(poly.OuterBoundaryIs.LinearRing.Coordinates, CalcPolyElevationsFlag, CalcElevationZero);
                        lispstring += "</Polygon>";
                    }
                    lispstring += "</Polygons>";
                }
            }
            if (ReadOpenPolyFlag)
            {
                if (polyLines != null && polyLines.Count > 0)
                {
                    lispstring += "<OpenPolys>";
                    foreach (gePlacemark pl in polyLines)
                    {
                        lispstring += "<OpenPoly>";
                        polyline = pl.Geometry as geLineString;
                        style = findStyle(pl.StyleUrl);
                        setStyle(pl, style, ref lispstring);
                        lispstring += getCoordList(polyline.Coordinates, CalcPolyElevationsFlag, CalcElevationZero);
                        lispstring += "</OpenPoly>";
                    }
                    lispstring += "</OpenPolys>";
                }
            }
            if (ReadPointFlag && points != null)
            {
                if (points.Count != 0)
                {
                    lispstring += "<Points>";
                    foreach (gePlacemark pl in points)
                    {
                        lispstring += "<Point>";

                        pt = pl.Geometry as gePoint;
                        style = findStyle(pl.StyleUrl);
                        setStyle(pl, style, ref lispstring);
                        lispstring += getPointCoords(pt.Coordinates, CalcPMElevationsFlag, CalcElevationZero);
                        // Name and description are written after Functions.EscapeDoubleQuotes.
                        lispstring += "<name64>" + Functions.EscapeDoubleQuotes(pl.Name) + "</name64>";
                        lispstring += "<description64>" + Functions.EscapeDoubleQuotes(pl.Description) + "</description64>";

                        lispstring += "</Point>";
                    }
                    lispstring += "</Points>";
                }
            }

            lispstring += "</Objects>";

            return ReturnCodeEnum.success;
        }

        /// <summary>
        /// Fetches terrain heights for every vertex that needs one in a single request and writes
        /// them into the coordinates' Altitude. It first collects lon, lat pairs, then writes the
        /// results back by walking the lists under the same conditions in the same order, so the
        /// k-th height belongs to the k-th collected vertex. Changing one pass without the other
        /// misaligns every height. If the request fails, nothing is written and the coordinates
        /// keep their parsed altitudes.
        /// </summary>
        private void NewTerrainMethodWrite(ref List<gePlacemark> placemarks, ref List<gePlacemark> polyLines, ref List<gePlacemark> points, TerrainProvider terrainProvider)
        {
            var xyzList = new List<double>();
            // collect the vertices from the data
            if (ReadPolyFlag && CalcPolyElevationsFlag)
            {
                if (placemarks != null)
                {
                    if (placemarks.Count > 0)
                    {
                        foreach (gePlacemark placemark in placemarks)
                        {
                            foreach (geCoordinates cp in ((Google.KML.gePolygon)placemark.Geometry).OuterBoundaryIs.LinearRing.Coordinates)
                            {
                                xyzList.Add(cp.Longitude.Value);
                                xyzList.Add(cp.Latitude.Value);
                            }
                        }
                    }
                }
            }

            // Polylines use the polygon elevation flag and points their own; the write-back uses
            // the same conditions, which keeps the indices aligned.
            if (ReadOpenPolyFlag && CalcPolyElevationsFlag)
            {
                if (polyLines != null)
                {
                    if (polyLines.Count > 0)
                    {
                        foreach (gePlacemark placemark in polyLines)
                        {
                            foreach (geCoordinates cp in ((Google.KML.geLineString)placemark.Geometry).Coordinates)
                            {
                                xyzList.Add(cp.Longitude.Value);
                                xyzList.Add(cp.Latitude.Value);
                            }
                        }
                    }
                }
            }
            if (ReadPointFlag && CalcPMElevationsFlag)
            {
                if (points != null)
                {
                    if (points.Count > 0)
                    {
                        foreach (gePlacemark placemark in points)
                        {
                            gePoint pt = placemark.Geometry as gePoint;
                            xyzList.Add(pt.Coordinates.Longitude.Value);
                            xyzList.Add(pt.Coordinates.Latitude.Value);
                        }
                    }
                }
            }
            // With nothing to look up, every altitude stays as it is.
            if (xyzList.Count == 0)
                return;

            double[] terrainParams = new double[xyzList.Count];
            int i = 0;

            var tempList1 = xyzList.ToArray();
            for (i = 0; i < xyzList.Count; i++)
            {
                terrainParams[i] = tempList1[i];
            }


            // One TerrainPoint per lon, lat pair, so an array of 2n values gives n points.
            Cesium.TerrainPoint[] tps = new Cesium.TerrainPoint[terrainParams.Length/2];
            double[] pArray = null;
            if (terrainProvider == TerrainProvider.Cesium)
            {
                // Cesium takes radians. Worked case: 90 degrees times PI/180 is about 1.5708.
                double D2R = Math.PI / 180;
                int j = 0;
                for (i = 0; i < terrainParams.Length; i += 2)
                {
                    tps[j] = new Cesium.TerrainPoint();
                    tps[j].lon = terrainParams[i] * D2R;
                    tps[j].lat = terrainParams[i + 1] * D2R;
                    j++;
                }

                // The lookup fills the h field of each point in place; a false result returns
                // before any altitude is written.
                bool success = Cesium.TerrainPoints.GetTerrainPointsElevations(ref tps, this.Handle.ToInt32());
                if (!success)
                    return;
            } else if (terrainProvider == TerrainProvider.GPXZ)
            {
                // The result is read back with one value per vertex, indexed by the same vertex
                // counter as the Cesium path.
                pArray = GE.CE_GetGPXZTerrainPointsElevations(terrainParams, true, false, false, -1);
                if (pArray == null)
                    return;
            }

            // i restarts at zero and counts vertices across all three lists, not array slots.
            i = 0;
            // assign the altitude to the vertices
            if (ReadPolyFlag && CalcPolyElevationsFlag)
            {
                if (placemarks != null)
                {
                    if (placemarks.Count > 0)
                    {
                        foreach (gePlacemark placemark in placemarks)
                        {
                            foreach (geCoordinates cp in ((Google.KML.gePolygon)placemark.Geometry).OuterBoundaryIs.LinearRing.Coordinates)
                            {
                                if (terrainProvider == TerrainProvider.Cesium)
                                    cp.Altitude = (float)tps[i].h;
                                else
                                    cp.Altitude = (float)pArray[i];
                                i++;
                            }
                        }
                    }
                }
            }

            if (ReadOpenPolyFlag && CalcPolyElevationsFlag)
            {
                if (polyLines != null)
                {
                    if (polyLines.Count > 0)
                    {
                        foreach (gePlacemark placemark in polyLines)
                        {
                            foreach (geCoordinates cp in ((Google.KML.geLineString)placemark.Geometry).Coordinates)
                            {
                                // Here the counter advances inside the index expression, which has
                                // the same effect as the separate increment in the other two
                                // loops.
                                if (terrainProvider == TerrainProvider.Cesium)
                                    cp.Altitude = (float)tps[i++].h;
                                else
                                    cp.Altitude = (float)pArray[i++];
                            }
                        }
                    }
                }
            }
            if (ReadPointFlag && CalcPMElevationsFlag)
            {
                if (points != null)
                {
                    if (points.Count > 0)
                    {
                        foreach (gePlacemark placemark in points)
                        {
                            gePoint pt = placemark.Geometry as gePoint;
                            if (terrainProvider == TerrainProvider.Cesium)
                                pt.Coordinates.Altitude = (float)tps[i].h;
                            else
                                pt.Coordinates.Altitude = (float)pArray[i];
                            i++;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Resolves a placemark's styleUrl to a geStyle. The first character is dropped, so #s1
        /// looks up s1. A StyleMap match is followed through its first Pair's styleUrl, again
        /// without its first character, into Styles; otherwise s1 is looked up in Styles directly.
        /// An empty url or an unknown ID gives null, which setStyle writes as empty colors.
        /// </summary>
        private Google.KML.geStyle findStyle(string styleID)
        {
            Google.KML.geStyle style = null;
            if (styleID.Length > 0)
            {
                styleID = styleID.Substring(1);
                if (StyleMaps.ContainsKey(styleID))
                {
                    styleID = StyleMaps[styleID].Pairs[0].StyleUrl;
                    if (styleID.Length > 0)
                    {
                        styleID = styleID.Substring(1);
                        if (Styles.ContainsKey(styleID))
                        {
                            style = Styles[styleID];
                        }
                    }
                }
                else if (Styles.ContainsKey(styleID))
                {
                    style = Styles[styleID];
                }
            }
            return style;
        }
        /// <summary>
        /// Wraps one coord element per vertex, in list order, inside a Coordinates element.
        /// </summary>
        private string getCoordList(List<geCoordinates> geC, bool CalcElevationsFlag, bool elevationZero)
        {
            string result = "<Coordinates>";
            foreach (var c in geC)
            {
                result += getPointCoords(c, CalcElevationsFlag, elevationZero);
            }
            result += "</Coordinates>";
            return result;
        }

        /// <summary>
        /// Projects one vertex to UTM and picks its elevation. With elevations on, provider 0 asks
        /// GE for the ground altitude at the point, and any other provider uses the Altitude
        /// already written by NewTerrainMethodWrite. With elevations off, elevationZero gives 0;
        /// otherwise the parsed altitude is used, which is zero except for coordinates from
        /// ParseMultiCoordinates.
        /// </summary>
        private string getPointCoords(geCoordinates c, bool CalcElevationsFlag, bool elevationZero)
        {
            double Easting = 0;
            double Northing = 0;
            double Elevation = 0;
            GE.WGS84toUTM(c.Longitude.Value, c.Latitude.Value, ref Easting, ref Northing, true);
            if (CalcElevationsFlag)
            {
                if (_terrainProvider == 0)
                    Elevation = GE.CE_GetGroundAltitude(c.Latitude.Value, c.Longitude.Value);
                else
                    Elevation = c.Altitude;
            }
            else if (!elevationZero)
            {
                Elevation = c.Altitude;
            }

            // Numbers use Interface._cInfoEnUS, the culture also used for parsing. Worked case:
            // easting 500000.5, northing 4100000 and elevation 12 give the coord text
            // 500000.5|4100000|12.
            return "<coord>" + Easting.ToString(Interface._cInfoEnUS) + "|" + Northing.ToString(Interface._cInfoEnUS) + "|" + Elevation.ToString(Interface._cInfoEnUS) + "</coord>";
        }

        /// <summary>
        /// Appends the color tags for one object: one for points and polylines, two for polygons,
        /// outline then fill. Each color is written R|G|B|A in decimal, so ff0000ff from the file
        /// becomes 255|0|0|255. A color is written only when its style part exists and its mode is
        /// not random; a polygon's outline color also needs Outline, and its fill color needs Fill.
        /// A missing style still writes the same number of empty tags.
        /// </summary>
        private void setStyle(gePlacemark pl, geStyle style, ref string lisp)
        {
            string colorString = "<color></color>";
            Color c;
            if (style == null)
            {
                if (pl.Geometry is gePolygon)
                    lisp += "<color></color><color></color>";
                else
                    lisp += "<color></color>";
                return;
            }

            if (pl.Geometry is gePoint)
            {
                if (style.IconStyle != null && style.IconStyle.ColorMode != geColorModeEnum.random)
                {
                    c = style.IconStyle.Color.SysColor;
                    colorString = "<color>" + c.R.ToString() + "|" + c.G.ToString() + "|" + c.B.ToString() + "|" + c.A.ToString() + "</color>";
                }
            }
            else if (style.LineStyle != null && style.LineStyle.ColorMode != geColorModeEnum.random
                && (pl.Geometry is geLineString || (pl.Geometry is gePolygon && style.PolyStyle != null && style.PolyStyle.Outline)))
            {
                c = style.LineStyle.Color.SysColor;
                colorString = "<color>" + c.R.ToString() + "|" + c.G.ToString() + "|" + c.B.ToString() + "|" + c.A.ToString() + "</color>";
            }
            lisp += colorString;

            if (pl.Geometry is gePolygon)
            {
                colorString = "<color></color>";
                if (style.PolyStyle != null && style.PolyStyle.ColorMode != geColorModeEnum.random && style.PolyStyle.Fill)
                {
                    c = style.PolyStyle.Color.SysColor;
                    colorString = "<color>" + c.R.ToString() + "|" + c.G.ToString() + "|" + c.B.ToString() + "|" + c.A.ToString() + "</color>";
                }
                lisp += colorString;
            }
        }
        
        /// <summary>
        /// Widens the running longitude and latitude bounds to cover every vertex of the given
        /// placemarks. The first vertex seen across all calls seeds all four values and is then
        /// skipped, so the initial zeros never count. Worked case: vertices (lon 10, lat 20) then
        /// (12, 18) give lon 10 to 12 and lat 18 to 20. A null or empty list leaves everything
        /// unchanged.
        /// </summary>
        private void GetBounds(List<gePlacemark> placemarks, ref bool init, ref double maxLong, ref double minLong, ref double maxLat, ref double minLat)
        {
            if (placemarks == null || placemarks.Count == 0)
                return;

            foreach (gePlacemark placemark in placemarks)
            {
                List<geCoordinates> geCoords;
                if (placemark.Geometry is gePolygon)
                    geCoords = ((Google.KML.gePolygon)placemark.Geometry).OuterBoundaryIs.LinearRing.Coordinates;
                else if (placemark.Geometry is geLineString)
                    geCoords = ((Google.KML.geLineString)placemark.Geometry).Coordinates;
                else
                {
                    // Anything that is neither a polygon nor a line string is taken as a point,
                    // and its single coordinate seeds or widens the bounds the same way.
                    geCoordinates gePoint = ((Google.KML.gePoint)placemark.Geometry).Coordinates;
                    if (init)
                    {
                        maxLong = minLong = gePoint.Longitude.Value;
                        maxLat = minLat = gePoint.Latitude.Value;
                        init = false;
                        continue;
                    }

                    if (gePoint.Longitude.Value > maxLong)
                        maxLong = gePoint.Longitude.Value;

                    if (gePoint.Longitude.Value < minLong)
                        minLong = gePoint.Longitude.Value;

                    if (gePoint.Latitude.Value > maxLat)
                        maxLat = gePoint.Latitude.Value;

                    if (gePoint.Latitude.Value < minLat)
                        minLat = gePoint.Latitude.Value;
                    continue;

                }

                foreach (geCoordinates geCoord in geCoords)
                {
                    if (init)
                    {
                        maxLong = minLong = geCoords[0].Longitude.Value;
                        maxLat = minLat = geCoords[0].Latitude.Value;
                        init = false;
                        continue;
                    }
                    if (geCoord.Longitude.Value > maxLong)
                        maxLong = geCoord.Longitude.Value;

                    if (geCoord.Longitude.Value < minLong)
                        minLong = geCoord.Longitude.Value;

                    if (geCoord.Latitude.Value > maxLat)
                        maxLat = geCoord.Latitude.Value;

                    if (geCoord.Latitude.Value < minLat)
                        minLat = geCoord.Latitude.Value;
                }
            }
        }

        /// <summary>
        /// Walks the subtree depth-first, parent before children, adding each checked node whose
        /// placemark geometry matches type; the count grows for every match, checked or not. The
        /// list keeps tree order, which also sets the order of output objects and vertices.
        /// </summary>
        private void BuildPlacemarks(Node parentNode, List<gePlacemark> placemarks, ObjType type, ref int cPlacemarkCount)
        {
            if (parentNode.Tag is gePlacemark)
            {
                gePlacemark pl = parentNode.Tag as gePlacemark;
                if ((type == ObjType.Poly && pl.Geometry is gePolygon) || (type == ObjType.OpenPoly && pl.Geometry is geLineString) || (type == ObjType.Point && pl.Geometry is gePoint))
                {
                    if (parentNode.Checked)
                        placemarks.Add(parentNode.Tag as gePlacemark);
                    cPlacemarkCount += 1;
                }
            }

            foreach (Node n in parentNode.Nodes)
            {
                BuildPlacemarks(n, placemarks, type, ref cPlacemarkCount);
            }
        }

        /// <summary>
        /// Checking or unchecking a node gives the node and all its descendants the same state;
        /// BeginUpdate and EndUpdate stop the tree from repainting at every change.
        /// </summary>
        private void tvObjects_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            tvObjects.BeginUpdate();
            CheckChildren(e.Cell.Parent, e.Cell.Checked);
            tvObjects.EndUpdate();
        }

        private void CheckChildren(Node n, bool ident)
        {
            n.Checked = ident;
            foreach (Node cn in n.Nodes)
            {
                CheckChildren(cn, ident);
            }
        }

        /// <summary>
        /// Stops any ongoing load or GE work through cancelGE, then closes with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelGE();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Raises both cancel flags and closes the wait form if it is still open; the field is then
        /// nulled, so a second call leaves it alone.
        /// </summary>
        private void cancelGE()
        {
            GE.Cancel = true;
            bCancel = true;
            if (waitform != null)
                if (!waitform.IsDisposed)
                {
                    waitform.Close();
                    waitform = null;
                }
        }

        /// <summary>
        /// The file is read only here, once the form is loading; ReadKML shows its wait form and
        /// messages with this dialog as owner. When nothing valid was found, the dialog is
        /// cancelled and closed, and a warning follows.
        /// </summary>
        private void frmKmlTree_Load(object sender, EventArgs e)
        {
            ReadKML(CurrentDataFile, ReadPolyFlag, ReadOpenPolyFlag, ReadPointFlag);

            if (!ValidNodesFound)
            {
                cancelGE();
                DialogResult = DialogResult.Cancel;
                Close();
                MessageBox.Show(this, Functions.GetTranslatedMessage(386, "There are no validated CAD-Earth objects in this KML file"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Releases the designer components when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: OK and Cancel buttons wired as the form's accept and cancel
        /// buttons, the AdvTree with its checkbox images, seven element styles and the AfterCheck
        /// handler, and the Load handler. Text and layout come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKmlTree));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tvObjects = new DevComponents.AdvTree.AdvTree();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle7 = new DevComponents.DotNetBar.ElementStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tvObjects)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tvObjects
            // 
            this.tvObjects.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvObjects.AllowDrop = true;
            this.tvObjects.AllowUserToResizeColumns = false;
            this.tvObjects.BackColor = System.Drawing.SystemColors.Window;
            this.tvObjects.BackgroundStyle.Class = "TreeBorderKey";
            this.tvObjects.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvObjects.CellStyleDefault = this.elementStyle1;
            this.tvObjects.CheckBoxImageChecked = SOLRERO.Properties.Resources.checkedbox;
            this.tvObjects.CheckBoxImageUnChecked = SOLRERO.Properties.Resources.uncheckedbox;
            this.tvObjects.ColorSchemeStyle = DevComponents.AdvTree.eColorSchemeStyle.Office2007;
            this.tvObjects.DragDropEnabled = false;
            this.tvObjects.DragDropNodeCopyEnabled = false;
            this.tvObjects.FullRowSelect = false;
            this.tvObjects.LicenseKey = "YOUR-LICENSE-KEY";
            resources.ApplyResources(this.tvObjects, "tvObjects");
            this.tvObjects.MultiNodeDragDropAllowed = false;
            this.tvObjects.Name = "tvObjects";
            this.tvObjects.NodesConnector = this.nodeConnector1;
            this.tvObjects.NodeStyle = this.elementStyle1;
            this.tvObjects.NodeStyleSelected = this.elementStyle2;
            this.tvObjects.PathSeparator = ";";
            this.tvObjects.SelectionBox = false;
            this.tvObjects.SelectionPerCell = true;
            this.tvObjects.Styles.Add(this.elementStyle1);
            this.tvObjects.Styles.Add(this.elementStyle3);
            this.tvObjects.Styles.Add(this.elementStyle4);
            this.tvObjects.Styles.Add(this.elementStyle5);
            this.tvObjects.Styles.Add(this.elementStyle6);
            this.tvObjects.Styles.Add(this.elementStyle7);
            this.tvObjects.Styles.Add(this.elementStyle2);
            this.tvObjects.TileSize = new System.Drawing.Size(200, 30);
            this.tvObjects.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.tvObjects_AfterCheck);
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)30;
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Description = "Selected";
            this.elementStyle2.Name = "elementStyle2";
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.White;
            this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle3.BackColorGradientAngle = 90;
            this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderBottomWidth = 1;
            this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderLeftWidth = 1;
            this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderRightWidth = 1;
            this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderTopWidth = 1;
            this.elementStyle3.Class = "";
            this.elementStyle3.CornerDiameter = 4;
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Description = "Gray";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.PaddingBottom = 1;
            this.elementStyle3.PaddingLeft = 1;
            this.elementStyle3.PaddingRight = 1;
            this.elementStyle3.PaddingTop = 1;
            this.elementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.Class = "";
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "BlueLight";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle5
            // 
            this.elementStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(108)))), ((int)(((byte)(152)))));
            this.elementStyle5.BackColor2 = System.Drawing.Color.Navy;
            this.elementStyle5.BackColorGradientAngle = 90;
            this.elementStyle5.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderBottomWidth = 1;
            this.elementStyle5.BorderColor = System.Drawing.Color.Navy;
            this.elementStyle5.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderLeftWidth = 1;
            this.elementStyle5.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderRightWidth = 1;
            this.elementStyle5.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderTopWidth = 1;
            this.elementStyle5.Class = "";
            this.elementStyle5.CornerDiameter = 4;
            this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle5.Description = "BlueNight";
            this.elementStyle5.Name = "elementStyle5";
            this.elementStyle5.PaddingBottom = 1;
            this.elementStyle5.PaddingLeft = 1;
            this.elementStyle5.PaddingRight = 1;
            this.elementStyle5.PaddingTop = 1;
            this.elementStyle5.TextColor = System.Drawing.Color.White;
            // 
            // elementStyle6
            // 
            this.elementStyle6.BackColor = System.Drawing.Color.White;
            this.elementStyle6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle6.BackColorGradientAngle = 90;
            this.elementStyle6.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderBottomWidth = 1;
            this.elementStyle6.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle6.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderLeftWidth = 1;
            this.elementStyle6.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderRightWidth = 1;
            this.elementStyle6.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderTopWidth = 1;
            this.elementStyle6.Class = "";
            this.elementStyle6.CornerDiameter = 4;
            this.elementStyle6.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle6.Description = "Gray";
            this.elementStyle6.Name = "elementStyle6";
            this.elementStyle6.PaddingBottom = 1;
            this.elementStyle6.PaddingLeft = 1;
            this.elementStyle6.PaddingRight = 1;
            this.elementStyle6.PaddingTop = 1;
            this.elementStyle6.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle7
            // 
            this.elementStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle7.BackColorGradientAngle = 90;
            this.elementStyle7.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderBottomWidth = 1;
            this.elementStyle7.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle7.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderLeftWidth = 1;
            this.elementStyle7.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderRightWidth = 1;
            this.elementStyle7.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderTopWidth = 1;
            this.elementStyle7.Class = "";
            this.elementStyle7.CornerDiameter = 4;
            this.elementStyle7.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle7.Description = "BlueLight";
            this.elementStyle7.Name = "elementStyle7";
            this.elementStyle7.PaddingBottom = 1;
            this.elementStyle7.PaddingLeft = 1;
            this.elementStyle7.PaddingRight = 1;
            this.elementStyle7.PaddingTop = 1;
            this.elementStyle7.TextColor = System.Drawing.Color.Black;
            // 
            // frmKmlTree
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tvObjects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKmlTree";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmKmlTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvObjects)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
