/*
 * Declares the coclass interfaces through which callers hold the viewer's objects. Each one is the
 * default dispatch interface of its coclass under the same identifier, adds no members, and names
 * through CoClass the class that stands behind it, so `new ApplicationGE()` creates an
 * ApplicationGEClass and an ApplicationGEClass can be held as an ApplicationGE.
 */
using System.Runtime.InteropServices;

namespace EARTHLib
{
    /// <summary>
    /// The empty body is enough because every member comes from IApplicationGE. The Guid here is
    /// the interface's own identifier, separate from the one ApplicationGEClass carries.
    /// </summary>
    [ComImport]
    [Guid("2830837B-D4E8-48C6-B6EE-04633372ABE4")]
    [CoClass(typeof(ApplicationGEClass))]
    public interface ApplicationGE : IApplicationGE
    {
    }

    [ComImport]
    [Guid("08D46BCD-AF56-4175-999E-6DDC3771C64E")]
    [CoClass(typeof(CameraInfoGEClass))]
    public interface CameraInfoGE : ICameraInfoGE
    {
    }

    /// <summary>
    /// Several application calls return a FeatureGE: lookup by name or href, the highlighted
    /// feature, and the places folders. This interface is how those objects are held, and
    /// SetFeatureView and ShowDescriptionBalloon take them back.
    /// </summary>
    [ComImport]
    [Guid("92547B06-0007-4820-B76A-C84E402CA709")]
    [CoClass(typeof(FeatureGEClass))]
    public interface FeatureGE : IFeatureGE
    {
    }

    [ComImport]
    [Guid("851D25E7-785F-4DB7-95F9-A0EF7E836C44")]
    [CoClass(typeof(FeatureCollectionGEClass))]
    public interface FeatureCollectionGE : IFeatureCollectionGE
    {
    }

    /// <summary>
    /// PointOnTerrainGEClass lists both this interface and IPointOnTerrainGE. The point returned by
    /// GetPointOnTerrainFromScreenCoords can therefore be cast to either.
    /// </summary>
    [ComImport]
    [Guid("F4F7B301-7C59-4851-BA97-C51F110B590F")]
    [CoClass(typeof(PointOnTerrainGEClass))]
    public interface PointOnTerrainGE : IPointOnTerrainGE
    {
    }

    /// <summary>
    /// ViewExtentsGEClass implements this interface and IViewExtentsGE, so the application's
    /// ViewExtents property can be read through either.
    /// </summary>
    [ComImport]
    [Guid("865AB2C1-38C5-492B-8B71-AC73F5A7A43D")]
    [CoClass(typeof(ViewExtentsGEClass))]
    public interface ViewExtentsGE : IViewExtentsGE
    {
    }

    [ComImport]
    [Guid("D08577E0-365E-4216-B1A4-19353EAC1602")]
    [CoClass(typeof(TourControllerGEClass))]
    public interface TourControllerGE : ITourControllerGE
    {
    }

    [ComImport]
    [Guid("524E5B0F-D593-45A6-9F87-1BAE7D338373")]
    [CoClass(typeof(SearchControllerGEClass))]
    public interface SearchControllerGE : ISearchControllerGE
    {
    }

    [ComImport]
    [Guid("BE5E5F15-8EC4-4DCC-B48D-9957D2DE4D05")]
    [CoClass(typeof(AnimationControllerGEClass))]
    public interface AnimationControllerGE : IAnimationControllerGE
    {
    }

    [ComImport]
    [Guid("E39391AE-51C0-4FBD-9042-F9C5B6094445")]
    [CoClass(typeof(TimeGEClass))]
    public interface TimeGE : ITimeGE
    {
    }

    [ComImport]
    [Guid("D794FE36-10B1-4E7E-959D-9638794D2A1B")]
    [CoClass(typeof(TimeIntervalGEClass))]
    public interface TimeIntervalGE : ITimeIntervalGE
    {
    }

    /// <summary>
    /// The KH-prefixed interfaces follow the same pattern: an empty body, their own identifier, and
    /// a CoClass link to the class behind them.
    /// </summary>
    [ComImport]
    [Guid("07F46615-1857-40CF-9AA9-872C9858E769")]
    [CoClass(typeof(KHFeatureClass))]
    public interface KHFeature : IKHFeature
    {
    }

    [ComImport]
    [Guid("80A43F86-E2CD-4671-A7FA-E5627B519711")]
    [CoClass(typeof(KHInterfaceClass))]
    public interface KHInterface : IKHInterface
    {
    }

    [ComImport]
    [Guid("D05D6E91-72DA-4654-B8A7-BCBD3B87E3B6")]
    [CoClass(typeof(KHViewExtentsClass))]
    public interface KHViewExtents : IKHViewExtents
    {
    }

    [ComImport]
    [Guid("45F89E39-7A46-4CA4-97E3-8C5AA252531C")]
    [CoClass(typeof(KHViewInfoClass))]
    public interface KHViewInfo : IKHViewInfo
    {
    }
}
