/*
 * The add-in's images and texts, shipped as plain files in Properties/Resources and embedded in
 * the assembly under the names "SOLRERO.Properties.Resources.<file name>" (SOLRERO.csproj). Like
 * a designer-generated resource class, each property reads its resource anew on every call.
 */
namespace SOLRERO.Properties {
    using System.Drawing;
    using System.IO;
    
    
    internal class Resources {
        
        private const string ResourcePrefix = "SOLRERO.Properties.Resources.";
        
        // The bitmap is copied so that it does not keep the resource stream open.
        private static Bitmap GetBitmap(string fileName) {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream(ResourcePrefix + fileName))
            using (Bitmap image = new Bitmap(stream)) {
                return new Bitmap(image);
            }
        }
        
        private static string GetText(string fileName) {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream(ResourcePrefix + fileName))
            using (StreamReader reader = new StreamReader(stream)) {
                return reader.ReadToEnd();
            }
        }
        
        internal static Bitmap folder { get { return GetBitmap("folder.png"); } }
        
        internal static Bitmap openfolder { get { return GetBitmap("openfolder.png"); } }
        
        internal static Bitmap point { get { return GetBitmap("point.png"); } }
        
        internal static Bitmap polygon { get { return GetBitmap("polygon.png"); } }
        
        internal static Bitmap linearstring { get { return GetBitmap("linearstring.png"); } }
        
        internal static Bitmap checkedbox { get { return GetBitmap("checkedbox.png"); } }
        
        internal static Bitmap uncheckedbox { get { return GetBitmap("uncheckedbox.png"); } }
        
        internal static Bitmap savefile { get { return GetBitmap("savefile.png"); } }
        
        internal static Bitmap reset { get { return GetBitmap("reset.png"); } }
        
        internal static Bitmap search { get { return GetBitmap("search.png"); } }
        
        internal static Bitmap usa { get { return GetBitmap("usa.png"); } }
        
        internal static Bitmap world2 { get { return GetBitmap("world2.png"); } }
        
        internal static Bitmap boxcollapse { get { return GetBitmap("boxcollapse.png"); } }
        
        internal static Bitmap boxexpand1 { get { return GetBitmap("boxexpand1.png"); } }
        
        internal static Bitmap ft2 { get { return GetBitmap("ft2.png"); } }
        
        internal static Bitmap mt6 { get { return GetBitmap("mt6.png"); } }
        
        internal static Bitmap cadearth_banner_big { get { return GetBitmap("cadearth_banner_big.png"); } }
        
        /// <summary>Privacy policy shown as HTML (English).</summary>
        internal static string PRIVACYPOLICY_EN { get { return GetText("PRIVACYPOLICY_EN.html"); } }
        
        /// <summary>Privacy policy shown as HTML (Spanish).</summary>
        internal static string PRIVACYPOLICY_ES { get { return GetText("PRIVACYPOLICY_ES.html"); } }
    }
}
