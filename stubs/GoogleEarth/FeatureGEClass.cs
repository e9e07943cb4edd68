// Plain stand-in for the Google Earth desktop application's COM class FeatureGEClass (EARTHLib).
// Mono has no COM, so off Windows this managed class is built in place of the ComImport class. A
// feature is a name and a visibility: the layers "Terrain" and "3D Buildings" and the named
// features of the KML loaded into ApplicationGEClass, which finds them by name.
using System;

namespace EARTHLib
{
    public class FeatureGEClass : FeatureGE, IFeatureGE
    {
        internal FeatureGEClass(string name)
        {
            Name = name;
            Visibility = 1;
        }

        public string Name { get; }

        public int Visibility { get; set; }

        public int HasView => throw new NotImplementedException();

        public int Highlighted => throw new NotImplementedException();

        public void Highlight()
        {
            throw new NotImplementedException();
        }

        public FeatureGE GetParent()
        {
            throw new NotImplementedException();
        }

        public FeatureCollectionGE GetChildren()
        {
            throw new NotImplementedException();
        }

        public TimeIntervalGE TimeInterval => throw new NotImplementedException();
    }
}
