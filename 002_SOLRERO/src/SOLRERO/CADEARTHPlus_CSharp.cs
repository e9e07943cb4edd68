using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SOLRERO
{
	[Guid("764AD201-CFE0-45B9-82E0-52AFF6276850")]
	[Description("CAD-Earth 9.1 class interface")]
	public interface IManagedInterface
	{
		[DispId(0)] String ToString { get; }

		[DispId(1)] void CE_StartGEApp(String kmlFileName);
		[DispId(2)] Int32 CE_InitGE(Int32 intHwnd);
		[DispId(3)] void CE_DeInitGE();
		[DispId(4)] Double CE_GetGroundAltitude(Double lat, Double lon);
		[DispId(5)] Int32 CE_SetView(Double latitude, Double longitude, Double degwView, Double deghView, Int32 waitSeconds, Int32 displayMessage, Int32 Hwnd);
		[DispId(6)] void CE_SetTerrainLayerVisibility(Int32 visible, Double waitSeconds);
		[DispId(7)] Int32 CE_SetViewUTM(Double xUTM, Double yUTM, Double wView, Double hView, Int32 waitSeconds, Int32 displayMessage, Int32 intHwnd);
		[DispId(8)] Double CE_GEtUTMViewGroundAltitude(Double xUTM, Double yUTM);
		[DispId(9)] Double CE_GetUTMGroundAltitude(Double xUTM, Double yUTM);
		[DispId(10)] Double CE_GetZfromScreenCoords(Double xScreen, Double yScreen);
		[DispId(11)] System.Boolean CE_initGEApp();
		[DispId(12)] void CE_ShowGE();
		[DispId(13)] System.Boolean CE_CloseGE();
		[DispId(14)] Int32 CE_ShowGEWindow(Int32 flag);
		[DispId(15)] void CE_Set3DBuildingVisibility(Int32 visible, Double waitSeconds);
		[DispId(16)] Int32 CE_Get3DBuildingVisibility();
		[DispId(17)] Int32 CE_GetTerrainLayerVisibility();
		[DispId(18)] Double CE_GetElevationExaggeration();
		[DispId(19)] void CE_SetElevationExaggeration(Double factor);
		[DispId(20)] void CE_EnableGE(Int32 enable);

		[DispId(21)] Double[] GetPolygonGEImage(Int32 zoomLevel, String fileName, Int32 convertToGrayScale, String imageFormat, Double marginPercent, Double xminUTM, Double yminUTM, Double xmaxUTM, Double ymaxUTM, Double screenFactor, Int32 skewImage, Int32 showPercentBar, Double waitSeconds, System.Boolean watermark, System.Boolean enhanceImage);
		[DispId(22)] Int32 CE_GetGERenderHwnd();
		[DispId(23)] bool CE_ZoomToFitRectGE(double lat, double lng, double widthLng, double heightLat, double waitSeconds);
		[DispId(24)] bool CE_WaitForGELoadCompleted(double waitSeconds);
		[DispId(25)] Double[] CE_GetGELatLonToPixelFactors(Double screenFactor);
		[DispId(26)] Double[] CE_GetGEPointLatLngZ(Double xScreen, Double yScreen);
		[DispId(27)] System.Boolean CE_SetCamera(Double lng, Double lat, Double range, Double speed);
		[DispId(28)] Double[] CE_GetGELatLonWHViewExtents();
		[DispId(29)] Double[] CE_GetCameraLatLonRange();
		[DispId(30)] void CE_SetGEWindowBottom();
		[DispId(31)] void CE_MaximizeGEWindow();
		[DispId(32)] Double[] CE_GetGERenderScreenTLRB();

		[DispId(33)] void CE_DefineUTM(Int32 datum);
		[DispId(34)] void CE_CloseUTM();
		[DispId(35)] void CE_CloseWGS84();
		[DispId(36)] String CE_UTMtoWGS84(Double xUTM, Double yUTM);
		[DispId(37)] void CE_NewKmlGEDoc(String docName);
		[DispId(38)] void CE_AddNewKmlGEStyle(String styleName, Int32 linR, Int32 linG, Int32 linB, Int32 linA, Double widthPixels);
		[DispId(39)] void CE_AddNewKmlPolygonGEStyle(String styleName, Int32 linR, Int32 linG, Int32 linB, Int32 linA, Double widthPixels, Int32 polR, Int32 polG, Int32 polB, Int32 polA, Int32 fillPolygon, Int32 outlinePolygon);
		[DispId(40)] void CE_AddNewKmlPointGEStyle(String styleName, Int32 pointR, Int32 pointG, Int32 pointB, Int32 pointA, Double scale, Int32 pointTagR, Int32 pointTagG, Int32 pointTagB, Int32 pointTag, Double scaleTag, String iconLink);
		[DispId(41)] void CE_DrawKmlLineGE(System.Object coordinates, String polygonName, String styleName);
		[DispId(42)] void CE_DrawKmlPolygonGE(System.Object coordinates, String polygonName, String styleName);
		[DispId(43)] void CE_WriteKmlFile(String fileName);
		[DispId(44)] String CE_SelectGEPlacemark(String frmTitle, Int32 Poly, Int32 OpenPoly, Int32 ReadPoint, Int32 CalcPolyElevations, Int32 CalcPMElevations, Int32 ElevationZero, Int32 intHwnd, Int32 setGeoRefParams = 0, Int32 selectSingleObject = 0);
		[DispId(45)] System.String CE_GetDefaultGEKmlFileName();
		[DispId(46)] void CE_InitKmlDoc(String docName, String description);
		[DispId(47)] String CE_ImportObjectsFromGEOptions(System.Object lstLayers, System.Object lstTextStyles, String currentLayer, String currentStyle, Int32 Hwnd, Int32 setGeorefParams = 0);
		[DispId(48)] String CE_ExportObjectsToGEOptions(Int32 Hwnd);
		[DispId(49)] void CE_DrawKmlPointGE(System.Object coordinates, String pointName, String pointDescription, String styleName);
		[DispId(50)] String CE_ImportPolygonMeshFromGEOptions(Int32 intHwnd, Int32 checkLicense, Int32 insertMesh=0);
		[DispId(51)]String CE_ImportImageFromGEOptions(String dwgPath, Int32 intHwnd, Int32 insertImage, Double screenScale, System.Object objPolygonCoords, Int32 polygonColorIndex, System.Object objGeoRefParams = null);
		[DispId(52)] void CE_DrawKmlImageGE(String imageFileName, String imageName, String description, Double latNorth, Double latSouth, Double longEast, Double longWest, Int32 alfa, Double rotation);
		[DispId(53)] void CE_TakeScreenShot(Int32 xminScreen, Int32 yminScreen, Int32 xmaxScreen, Int32 ymaxScreen, Int32 BackColorR, Int32 BackColorG, Int32 BackColorB, Int32 newBackColorR, Int32 newBackColorG, Int32 newBackColorB, Int32 makeBackGTransparent, Int32 colorConv, Int32 makeBackGWhite, System.String imageFormat, System.String fileName, Int32 hWnd = -1);
		[DispId(54)] System.String CE_ExportImageToGEOptions(System.Int32 intHwnd);
		[DispId(55)] Int32 CE_Confirm(String message, Int32 intHwnd);
		[DispId(56)] System.String CE_DrawProfileOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 intHwnd);
		[DispId(57)] System.String CE_DrawSectionOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 intHwnd);
		[DispId(58)] System.String CE_ContourLinesOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 intHwnd);
		[DispId(59)] System.String CE_ContourLabelsOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle);
		[DispId(60)] System.String CE_SlopeAnalysisOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 intHwnd);
		[DispId(61)] System.String CE_SelectPlacemarkBlock(System.Int32 intHwnd);
		[DispId(62)] System.String CE_AnnotateSectionOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 unitsfeet, System.Int32 intHwnd);
		[DispId(63)] System.String CE_AnnotateProfileOptions(System.Object lstLayers, System.Object lstTextStyles, System.String currentLayer, System.String currentStyle, System.Int32 unitsfeet, System.Int32 intHwnd);
		[DispId(64)]bool CE_CheckGEDLLVersion();
		[DispId(65)] void CE_DisplayHelpContents();
		[DispId(66)] void CE_GoToWebPage(System.String URL);
		[DispId(67)] void CE_ContactSupport(System.String cadVersion, System.Int32 intHwnd);
		[DispId(68)] void CE_RequestNewFeature(System.String cadVersion, System.Int32 intHwnd);
		[DispId(69)] void CE_About();
		[DispId(70)] int CE_IsEvaluationDemo();
		[DispId(71)] void CE_CheckForWebMessage(System.Int32 intHwnd, Int32 demo);
		[DispId(72)] int CE_ShowEvalForm { set; }
		[DispId(73)] void CE_InitCE();
		[DispId(74)] Int32 CE_IsNetWorkAvailable();
		[DispId(75)] String CE_GetTranslatedMessage(Int32 messageID, String defaulString);
		[DispId(76)] String CE_GetLang();
		[DispId(77)] Double[] CE_PMinMaxUTMCoords(Double xMinUTM, Double yMinUTM, Double xMaxUTM, Double yMaxUTM);
		[DispId(78)] String CE_FormatNumber(Double number, String format, Int32 totalLength);
		[DispId(79)] Double[] CE_ReadWorldFile(String wFileName);
		[DispId(80)] String[] CE_SelectFilenames(String title, String filter, Int32 multiSelect);
		[DispId(81)] String CE_InsertGeoreferencedImage(String dwgFilePath, Int32 intHwnd);
		[DispId(82)] String CE_AbsolutePathFromRelPath(String relPath, String refPath);
		[DispId(83)] String CE_RelativePathFromAbsPath(String absPath, String refPath);
		[DispId(84)] Int32 CE_SetGeoRefDWGFrm(Int32 intHwnd);
		[DispId(85)] Int32 CE_AddGeoRefDWGPol(Int32 colorIndex, System.Object coords);
		[DispId(86)] Int32 CE_GeoRefDWGPolInsPt(Double x, Double y);
		[DispId(87)] Int32 CE_ShowGeoRefDWGfrm();
		[DispId(88)] Double[] CE_GetGeoRefDWGparams();
		[DispId(89)] Int32 CE_SetGeoRefDWGScale(Double scale);
		[DispId(90)] Int32 CE_SetEditGeoparamsFrmParams(System.Object vals);
		[DispId(91)] Int32 CE_SetGeoRefParams(System.Object objGeoparams);
		[DispId(92)] Double[] CE_DWGtoUTM(Double xUTM, Double yUTM);
		[DispId(93)] Double[] CE_UTMtoDWG(Double xUTM, Double yUTM);
		[DispId(94)] Double[] CE_GetEditGeoparamsFrmParams();
		[DispId(95)] void CE_SetEditGeoparamsFrm();
		[DispId(96)] Int32 CE_ShowGeoRefObjs(System.Object lstGeoparams, Int32 zoomToPolygon, Int32 setGeoRefParams=0);
		[DispId(97)] String CE_ShowGeoRefPtsFrm(Int32 intHwnd);
		[DispId(98)] Int32 CE_SetGeoRefPtsFrmVisible();
		[DispId(99)] Int32 CE_CloseGeoRefPtsFrm();
		[DispId(100)] Int32 CE_SetFirstPtCoords(Double x, Double y);
		[DispId(101)] Int32 CE_SetSecondPtCoords(Double x, Double y);
		[DispId(102)] Double[] CE_ShowGeoRefObjsFrm(Int32 intHwnd);
		[DispId(103)] Double[] CE_ShowGeoRefCoordFrm(Int32 intHwnd, int EPSG);
		[DispId(104)] Double[] CE_ShowEditGeoparamsFrm(Int32 intHwnd);
		[DispId(105)] Int32 CE_LoadGeoRefDWGFrm();
		[DispId(106)] Double[] CE_GetPolygonImage(Int32 zoomLevel, String fileName, Int32 convertToGrayScale, String imageFormat, Double marginPercent, Int32 getImgFromGE = 0, Double xminUTM = 0, Double yminUTM = 0, Double xmaxUTM = 0, Double ymaxUTM = 0, Double screenFactor = 1, Int32 skewImage = 1, Int32 showPercentBar = 1, Double waitSeconds = 5, Int32 enhanceImage = 0);
		[DispId(107)] Int32 CE_CloseGeoRefDWGFrm();
		[DispId(108)] Int32 CE_SetProviderImageMode(Int32 serviceProvider, Int32 imageMode);
		[DispId(109)] String CE_GrabGeoImage(String dwgPath, Int32 intHwnd);
		[DispId(110)] Int32 CE_CheckLicense(Int32 feature, Int32 intHwnd);
		[DispId(111)] void CE_InitPtArray(Int32 nrows, Int32 ncols);
		[DispId(112)] Int32 CE_AddPtArray(Double x, Double y, Double z, Int32 i, Int32 j);
		[DispId(113)] Double[] CE_FindPtInArray(Int32 i, Int32 j);
		[DispId(114)] void CE_InitLineHArray(Int32 nrows, Int32 ncols);
		[DispId(115)] Int32 CE_AddLineHInArray(Double x, Double y, Double z, Double x1, Double y1, Double z1, Int32 i, Int32 j);
		[DispId(116)] Int32 CE_LineHExistsInArray(Int32 i, Int32 j);
		[DispId(117)]Double[] CE_FindLineHInArray(Int32 i, Int32 j);
		[DispId(118)] void CE_InitLineVArray(Int32 nrows, Int32 ncols);
		[DispId(119)] Int32 CE_AddLineVInArray(Double x, Double y, Double z, Double x1, Double y1, Double z1, Int32 i, Int32 j);
		[DispId(120)] Int32 CE_LineVExistsInArray(Int32 i, Int32 j);
		[DispId(121)]Double[] CE_FindLineVInArray(Int32 i, Int32 j);
		[DispId(122)] Int32 CE_SetMeshRotation(Double rotation);
		[DispId(123)]Double[] CE_LoadGeoparamsFromFile(Int32 intHwnd);
		[DispId(124)] void CE_SaveGeoparamsToFile(System.Object objgeoparams, Int32 intHwnd);
		[DispId(125)] void CE_SetKmlView(Double xUTM, Double yUTM, Double wView, Double hView);
		[DispId(126)] String CE_ShowSelectGridDatumFrm(Int32 intHwnd);
		[DispId(127)] Int32 CE_AddSelectGridDatumPol(Int32 colorIndex, System.Object objCoords);
		[DispId(128)] Int32 CE_ClearSelectGridDatumLstPol();
		[DispId(129)] void CE_SetSelectGridDatumFrm();
		[DispId(130)] Int32 CE_ExpandSelectGridDatumForm();
		[DispId(131)] Int32 CE_ShowSelectGridDatumPolygons(System.Object lstGeoparams, Int32 zoomToPolygon);
		[DispId(132)] Int32 CE_SetSelectGridDatumGeoparams(System.Object lstGeoparams);
		[DispId(133)] Int32 CE_ClearSelectGridDatumPolygons();
		[DispId(134)] Double[] CE_GetSelectGridDatumGeoparams();
		[DispId(135)]String CE_NewGUID(Int32 nchars);
		[DispId(136)] void CE_AddNewKmlLabelStyle(String styleName, Int32 pointTagR, Int32 pointTagG, Int32 pointTagB, Int32 pointTag, Double scaleTag);
		[DispId(137)] Double CE_GetGridToMFact();
		[DispId(138)] System.Boolean CE_ValidEPSG(Int32 EPSG);
		[DispId(139)] void CE_SetTopMostWindow(Int32 hwnd, Int32 topMost);
		[DispId(140)] void CE_DisplayWaitFrm(String message, Int32 hWnd=-1);
		[DispId(141)] void CE_CloseWaitFrm();
		[DispId(142)] void CE_AddKmlFolder(String fileName);
		[DispId(143)] Int32 CE_SetForegroundWindow(Int32 intHwnd);
		[DispId(144)] void CE_Omedp(Int32 omedp);
		[DispId(145)] Int32 CE_ShowWindow(Int32 intHwnd, Int32 flag);
		[DispId(146)] void CE_ShowConfirmFrm(String message, String section, String subsection);
		[DispId(147)] String CE_GetGEPath();
		[DispId(148)] void CE_ShowGE64bitWarning();
		[DispId(149)] Int32 CE_LoadKML(String kmlstr);
		[DispId(150)] Int32 CE_DownloadGEMsg(String msg, Int32 hWnd);
		[DispId(151)]Double[] CE_SelectGEPoly(String frmTitle, Int32 OpenPoly, Int32 intHwnd);
		[DispId(152)]Double[] CE_GetGeoRefParams();
		[DispId(153)] Int32 CE_AccountLogIn(Int32 intHwnd);
		[DispId(154)] Int32 CE_FreeLicense(Int32 Hwnd, Int32 verbose);

		[DispId(155)] void CE_GetLicenseInfo(Int32 Hwnd);
		[DispId(156)] Int32 CE_GetLicense(Int32 Hwnd, Int32 verbose);
		[DispId(157)] Int32 CE_GetLicenseFeatures();
		[DispId(158)] Int32 CE_GetOmedp();
		[DispId(159)] Int32 CE_GetEvalDays();
		[DispId(160)] void CE_EvalDemoForm(Int32 Hwnd, Int32 evalDays);
		[DispId(161)] String CE_ComputerID();

		[DispId(162)] String[] CE_FilterGridData(System.String filter, System.String sort);
		[DispId(163)] System.String CE_GetEPSGDescription(System.Int32 EPSGID);
		[DispId(164)] String[] CE_GetGridCountries();
		[DispId(165)] Double[] CE_WGS84toUTM(Double longitude, Double latitude, System.Boolean drawingCoords);
		[DispId(166)] System.Boolean CheckUTMZone(Double latitude, Double longitude);
		[DispId(167)] Double[] CE_UTMtoWGS84Array(Double xUTM, Double yUTM, System.Boolean drawingCoords);
		[DispId(168)] System.Boolean CE_SetGEZoneGridParameters(Double lat, Double lng);
		[DispId(169)] Double[] CE_UTMtoUTMGE(Double xUTM, Double yUTM, System.Boolean drawingCoords);
		[DispId(170)] Double[] CE_UTMGEtoUTM(Double xUTMGE, Double yUTMGE, System.Boolean drawingCoords);
		[DispId(171)] Double[] CE_UTMGEtoLatLon(Double xUTMGE, Double yUTMGE);
		[DispId(172)] Double[] CE_UTMtoLatLonGE(Double xUTM, Double yUTM, System.Boolean drawingCoords);
		[DispId(173)] Double[] CE_LatLonGEtoUTMGE(Double lat, Double lng);
		[DispId(174)] System.Boolean CE_LoadKmlDocGE();
		[DispId(175)] Int32 CE_GetGridUnitsCode();
		[DispId(176)] void CE_UpgradeLicense(System.Int32 intHwnd);
		[DispId(177)] Double[] CE_GetTerrainPointsElevations(System.Object latlonCoords, System.Int32 hWnd);
		[DispId(178)] Double[] CE_SaveDDXFile(Double latmax, Double lonmin, Double heightLat, Double widthLng, Int32 zoomLevel, String ddxFileName, Int32 hWnd);
		[DispId(179)] Int32 CE_CheckGEVersion();
		[DispId(181)] bool CE_ZipDAEFile(string filePath, string fileOutPath, int compressionLevel);
		[DispId(182)] int CE_WriteKmlDocToFile(string filePath);
		[DispId(183)] void CE_AddFilesToZip(System.Object filename, String filesFolder, string archive);
		[DispId(184)] Int32 CE_RunGEFile(System.String file);
		[DispId(185)] void CE_SetCADVer(System.String CADVer);
		[DispId(186)] void CE_SupportChat(Int32 Hwnd);
		[DispId(187)] System.Double[] CE_GetGPXZTerrainPointsElevations(System.Object lonlatCoords, bool bilinear, bool showBathymetry, bool showSource, int hWnd);
		[DispId(188)] int CE_EnhanceDeepImageAI(System.String inputImagePath, System.String outputImagePath, int resolutionLevel, System.String apiKey, int hWnd);
		[DispId(189)] int CE_MakeTempBitmap(System.Int32 imageWidth, System.Int32 imageHeight);
		[DispId(190)] int CE_DrawKmlTransformedImageGE(System.String fileName, System.String kmlFileName, System.String imageName, System.String imageDescription, System.Double xminUTM, System.Double yminUTM, System.Double xmaxUTM, System.Double ymaxUTM, System.Int32 BackColorR, System.Int32 BackColorG, System.Int32 BackColorB, System.Int32 newBackColorR, System.Int32 newBackColorG, System.Int32 newBackColorB, System.Int32 makeBackGTransparent, System.Int32 colorConv, System.Int32 changeBackgColor, System.String imageFormat, System.Int32 alfa, System.Int32 drawingCoords);
		[DispId(191)] int CE_TakePartialScreenShot(int xminScreen, int yminScreen, int xmaxScreen, int ymaxScreen, int xOffset, int yOffset, int hWnd = -1);
		[DispId(192)] void CE_WaitSeconds(System.Double seconds);
		[DispId(193)] void CE_CustomerPortal(Int32 Hwnd);
		[DispId(194)] void CE_GoToCEAccount();
	}
	public enum TerrainProvider { GoogleEarth, Cesium, GPXZ };
	public enum ImageMode { Satellite, Map, Hybrid, AsDisplayed }
	public enum ServiceProvider { Google, Bing, ESRI, Mapbox, GoogleEarth }
}
namespace SOLRERO.LicenseService
{
	using System;
	using System.ComponentModel;
	using System.CodeDom.Compiler;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void ActivateDeregisterFloatingLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void ActivateRegisterFloatingLicenseCompletedEventHandler(object sender, ActivateRegisterFloatingLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void CheckDemoLicenseCompletedEventHandler(object sender, CheckDemoLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void DeactivateCompletedEventHandler(object sender, DeactivateCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void DisableLicenseCompletedEventHandler(object sender, DisableLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void EnableLicenseCompletedEventHandler(object sender, EnableLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void FreeFloatingLicenseCompletedEventHandler(object sender, FreeFloatingLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetActiveNotificationIdCompletedEventHandler(object sender, GetActiveNotificationIdCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetActiveNotificationInfoCompletedEventHandler(object sender, GetActiveNotificationInfoCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetAmountEncryptionCompletedEventHandler(object sender, GetAmountEncryptionCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetAvailableFloatingLicenseCompletedEventHandler(object sender, GetAvailableFloatingLicenseCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetCouponDiscountPercentCompletedEventHandler(object sender, GetCouponDiscountPercentCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetCurrentActivationCountCompletedEventHandler(object sender, GetCurrentActivationCountCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetCurrentCEVersionCompletedEventHandler(object sender, GetCurrentCEVersionCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetCustomerStripeIDFromCustomerIDCompletedEventHandler(object sender, GetCustomerStripeIDFromCustomerIDCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetFloatingLicensesInfoCompletedEventHandler(object sender, GetFloatingLicensesInfoCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetImageAPIKeyCompletedEventHandler(object sender, GetImageAPIKeyCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetInvoiceIDCompletedEventHandler(object sender, GetInvoiceIDCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetLicenseCountCompletedEventHandler(object sender, GetLicenseCountCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void GetLicenseFromProfileCompletedEventHandler(object sender, GetLicenseFromProfileCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void CreateOrderUSDCompletedEventHandler(object sender, CreateOrderUSDCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void CreateSkuOneTimeDigitalUSDCompletedEventHandler(object sender, CreateSkuOneTimeDigitalUSDCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
	public delegate void DeleteOneTimePaymentDigitalSkuCompletedEventHandler(object sender, DeleteOneTimePaymentDigitalSkuCompletedEventArgs e);
}
