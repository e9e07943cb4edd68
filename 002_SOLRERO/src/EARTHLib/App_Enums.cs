using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EARTHLib
{
    #region INTERFACE GE

    #region CONTROLLER

    /// <summary>     
    /// Represents the "tour mode" of the application, and
    /// allows a large number of playback options for KML that is Tours.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D08577E0-365E-4216-B1A4-19353EAC1602")]
    public interface ITourControllerGE
	{
		/// <summary> Tells the tour to begin playing, pause playing, or
		/// if it has reached its end, go back to the beginning and start
		/// playing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)]
		void PlayOrPause();

		/// <summary> Tells the tour to come to a dead stop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)]
		void Stop();

		/// <summary> Gets or Sets the playback speed of the tour, as a multiplier
		/// relative to normal playback.
		/// </summary>
        [DispId(3)]
        double speed { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In] set; }

        /// <summary>Gets or Sets the delay upon reaching a pause point, in seconds.</summary>
        [DispId(4)]
        double PauseDelay { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] set; }

        /// <summary>Gets or Sets how many times to play the tour before stopping.</summary>
        [DispId(5)]
        int Cycles { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] set; }
	}

    /// <summary>Provides access to the start and end time of a time interval.</summary>
    [ComImport, Guid("D794FE36-10B1-4E7E-959D-9638794D2A1B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITimeIntervalGE
	{
		/// <summary>Provides the start of the time interval.</summary>
		[DispId(1)]
		TimeGE BeginTime { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>Provides the end of the time interval.</summary>
		[DispId(2)]
		TimeGE EndTime { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

    /// <summary>Data representation of a date, time, and whether it is in UTC or local time.</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E39391AE-51C0-4FBD-9042-F9C5B6094445")]
    public interface ITimeGE
	{
		/// <summary>Returns whether this date is in universal standard or local time.</summary>
		[ComAliasName("EARTHLib.TimeTypeGE")] [DispId(1)]
		TimeTypeGE Type { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: ComAliasName("EARTHLib.TimeTypeGE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [param: In] [param: ComAliasName("EARTHLib.TimeTypeGE")] set; }
		/// <summary>Gets or Sets the year.</summary>
		[DispId(2)]
		int Year { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: In] set; }
		/// <summary>Gets or Sets the month (1=january, 12=December).</summary>
		[DispId(3)]
		int Month { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In] set; }
		/// <summary>Gets or Sets the day (1-31).</summary>
		[DispId(4)]
		int Day { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] set; }
		/// <summary>Gets or Sets the hour (0-23).</summary>
		[DispId(5)]
		int Hour { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] set; }
		/// <summary>Gets or Sets the minute (0-59)</summary>
		[DispId(6)]
		int Minute { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: In] set; }
		/// <summary>Gets or Sets the second (0-59)</summary>
		[DispId(7)]
		int Second { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [param: In] set; }
		/// <summary>Gets or Sets the timezone.</summary>
		[DispId(8)]
		double TimeZone { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] [param: In] set; }

		/// <summary> Makes and returns a copy of this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TimeGE Clone();

		/// <summary> Returns a new Time object converted to the given time zone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TimeGE ConvertToZone([In] double TimeZone);
	}
	#endregion

	#region MAP
    /// <summary>Provides the coordinates of a point on the terrain.</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F4F7B301-7C59-4851-BA97-C51F110B590F")]
    public interface IPointOnTerrainGE
	{
		/// <summary>Gets the latitude of the point.</summary>
		[DispId(1)]
		double Latitude { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
		/// <summary>Gets the longitude of the point.</summary>
		[DispId(2)]
		double Longitude { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
		/// <summary>Gets the altitude of the point.</summary>
		[DispId(3)]
		double Altitude { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }

		/// <summary> Tells whether the point is projected onto the globe.
		/// </summary>
		[DispId(4)]
		int ProjectedOntoGlobe { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }

		/// <summary> Tells whether the elevation exaggeration is zero.
		/// </summary>
		[DispId(5)]
		int ZeroElevationExaggeration { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; }
	}
    /// <summary>Contains information about the view extents.</summary>
    [ComImport, Guid("865AB2C1-38C5-492B-8B71-AC73F5A7A43D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IViewExtentsGE
	{
		/// <summary>Gets the northern-most latitude that is visible in the viewport.</summary>
		[DispId(1)]
		double North { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
		/// <summary>Gets the southern-most latitude that is visible in the viewport.</summary>
		[DispId(2)]
		double South { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
		/// <summary>Gets the eastern-most longitude that is visible in the viewport.</summary>
		[DispId(3)]
		double East { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
		/// <summary>Gets the western-most longitude that is visible in the viewport.</summary>
		[DispId(4)]
		double West { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
	}
	#endregion
	#endregion

	#region INTERFACE KH

	#region ENUM
	/// <summary>Provides extents for the current view.</summary>
	[ComImport, Guid("D05D6E91-72DA-4654-B8A7-BCBD3B87E3B6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IKHViewExtents
	{
		/// <summary>Gets the northern-most latitude that is visible in the viewport.</summary>
		[DispId(1)]
		double North { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
		/// <summary>Gets the southern-most latitude that is visible in the viewport.</summary>
		[DispId(2)]
		double South { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
		/// <summary>Gets the eastern-most longitude that is visible in the viewport.</summary>
		[DispId(3)]
		double East { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
		/// <summary>Gets the western-most longitude that is visible in the viewport.</summary>
		[DispId(4)]
		double West { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
	}

	/// <summary> 
	/// Provides the main functionality of the viewer: views, KML loading, screenshots and more.
	/// </summary>
	[ComImport, Guid("80A43F86-E2CD-4671-A7FA-E5627B519711"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IKHInterface
	{
		/// <summary>Gets information about the current view.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)] KHViewInfo currentView([In] int terrain);
		/// <summary>Provides information about streaming.</summary>
		[DispId(3)]
		int StreamingProgressPercentage { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
		/// <summary>Records a screenshot.</summary>
		/// <param name="fileName">This filename should be fully specified</param>
		/// <param name="quality">The quality of the image.</param>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)]
		void SaveScreenShot([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] int quality);
		/// <summary>Loads a file from disk.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)]
		void OpenFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);
		/// <summary> Closes the Application.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)]
		void QuitApplication();
		/// <summary>Sets the size of the render window. </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)]
		void SetRenderWindowSize(int width, int height);

		/// <summary> Gets or Sets the autopilot speed.
		/// </summary>
		[DispId(9)]
		double AutoPilotSpeed { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] [param: In]set; }

		/// <summary>Provides information about the most recently drawn view extents.</summary>
		[DispId(10)]
		KHViewExtents currentViewExtents { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>Lets you jump to a view.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)]
		void setView([In][MarshalAs(UnmanagedType.Interface)] KHViewInfo view, [In] int terrain, [In] double speed);
		/// <summary>Tells the system to load KML data.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)]
		void LoadKml([In][MarshalAs(UnmanagedType.BStr)] ref string kmlData);
		/// <summary>Returns a feature that is loaded into the current kml file.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)] KHFeature GetFeatureByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>Sets the view from latitude, longitude, range, tilt and azimuth.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)]
		void setViewParams([In] double lat, [In] double lon, [In] double Range, [In] double Tilt, [In] double Azimuth, [In] int terrain, [In] double speed);

		/// <summary>Sets the camera to look at a feature in the KML file.</summary>
		/// <param name="feature"><c>KHFeature</c> object that we want to view.</param>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)]
		void SetFeatureView([In][MarshalAs(UnmanagedType.Interface)] KHFeature feature, [In] double speed);

		/// <summary>Finds a point on terrain corresponding to the given screen coords.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] System.Array GetPointOnTerrainFromScreenCoords([In] double screen_x, [In] double screen_y);
		/// <summary>Queries the number for the current version.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)]
		void getCurrentVersion([Out]out int major, [Out]out int minor, [Out]out int build, [ComAliasName("EARTHLib.appType")] out appType appType);

		/// <summary>Determines whether the client has finished initializing.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)]
		void isClientInitialized([Out] out int IsInitialized);
	}
	#endregion

	#region CONTROLLER
	/// <summary>Describes a camera view.</summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("45F89E39-7A46-4CA4-97E3-8C5AA252531C")]
	public interface IKHViewInfo
	{
		/// <summary>Gets or Sets the latitude of what the user is viewing.</summary>
		[DispId(1)]
		double Latitude { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] [param: In] set; }
		/// <summary>Gets or Sets the longitude of where the user is looking.</summary>
		[DispId(2)]
		double Longitude { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)]get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] [param: In]set; }
		/// <summary>Gets or Sets the range of the view.</summary>
		[DispId(3)]
		double Range { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)]get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(3)] [param: In]set; }
		/// <summary>Gets or Sets the tilt of the eye, in degrees.</summary>
		[DispId(4)]
		double Tilt { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)]get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(4)] [param: In]set; }
		/// <summary>Gets or Sets the azimuth of the eye, in degrees.</summary>
		[DispId(5)]
		double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)]get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(5)] [param: In]set; }
	}
	#endregion

	#region FEATURE
	/// <summary>Gives access to a feature loaded into the viewer.</summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B153D707-447A-4538-913E-6146B3FDEE02"), ClassInterface(ClassInterfaceType.None)]
    public class KHFeatureClass : IKHFeature, KHFeature
	{
		/// <summary>Gets or Sets the visibility.</summary>
		[DispId(1)]
		public virtual extern int Visibility { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)]get;[MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] [param: In]set; }
		/// <summary>Returns TRUE if the feature has a view.</summary>
		[DispId(2)]
		public virtual extern int HasView { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)]get; }
	}
	#endregion

	#region SEARCH
    /// <summary>Allows you to initiate a search.</summary>
    [ComImport, Guid("524E5B0F-D593-45A6-9F87-1BAE7D338373"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISearchControllerGE
    {
        /// <summary>Tells an object to perform a search.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)]
        void Search([In][MarshalAs(UnmanagedType.BStr)] string searchString);

        /// <summary>Checks to see if the search is still in progress.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)]
        int IsSearchInProgress();

        /// <summary>Returns the results of the last performed search.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FeatureCollectionGE GetResults();


        /// <summary>Clears the search results collection.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)]
        void ClearResults();
    }
#endregion

	#endregion
}
