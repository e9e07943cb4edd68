// Stand-in for GMap.NET's GMapOverlay (GMap.NET is not served by any package registry here):
// a named layer of markers and polygons that a GMapControl draws over its map.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        private bool isVisibile = true;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollection<GMapMarker>();
            Polygons = new ObservableCollection<GMapPolygon>();
            Markers.CollectionChanged += OnItemsChanged;
            Polygons.CollectionChanged += OnItemsChanged;
        }

        public string Id { get; set; }

        /// <summary>The control whose Overlays hold this overlay, or null.</summary>
        public GMapControl Control { get; internal set; }

        public ObservableCollection<GMapMarker> Markers { get; private set; }
        public ObservableCollection<GMapPolygon> Polygons { get; private set; }

        public bool IsVisibile
        {
            get { return isVisibile; }
            set { isVisibile = value; Redraw(); }
        }

        public void Clear()
        {
            Markers.Clear();
            Polygons.Clear();
        }

        internal void Redraw()
        {
            if (Control != null)
                Control.Invalidate();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    if (item is GMapMarker) ((GMapMarker)item).Overlay = this;
                    else if (item is GMapPolygon) ((GMapPolygon)item).Overlay = this;
                }
            }
            Redraw();
        }
    }
}
