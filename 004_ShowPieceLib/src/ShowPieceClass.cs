using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ShowPieceLib {
  /// <summary>
  /// ComImport with this GUID makes the new operator create the registered COM object instead of a
  /// managed instance, and FCanCreate marks the class as creatable. ClassInterfaceType.None means
  /// no class interface is generated, so callers reach the members only through the interfaces the
  /// class lists.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("6BBF38C2-C2FA-4BB9-9561-56807E2C983F")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("ShowPieceLib._DShowPieceEvents\0\0")]
  [ComImport]
  public class ShowPieceClass : _DShowPiece, ShowPiece, _DShowPieceEvents_Event {
    /// <summary>
    /// Adding or removing a handler joins or leaves the COM object's outgoing calls on the source
    /// interface named in ComSourceInterfaces. That attribute takes a null-separated list, which is
    /// why its string ends with two null characters. The delegate type fixes which arguments a
    /// handler receives.
    /// </summary>
    public virtual extern event _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler MouseDoubleClickCaptrue;
    /// <summary>
    /// DispId -552 is the standard ActiveX dispatch id reserved for an about box, so this member
    /// breaks from the 1 to 63 numbering the other methods follow.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void AboutBox();
    /// <summary>
    /// PreserveSig keeps the signature exactly as declared, so the int comes back as the object
    /// returned it rather than being mapped through an HRESULT. The camera index is passed as a
    /// plain 32-bit value with no range check on the managed side.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int StartPreview([MarshalAs(UnmanagedType.I4), In] int CamIndex);
    /// <summary>
    /// Void members like this one hand nothing back, so a caller cannot tell from the call itself
    /// whether the object acted on it.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void BestSize();
    /// <summary>
    /// The camera index here is a bare int, so an index outside the device list reaches the COM
    /// object unchanged and whatever it returns is passed straight through.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetResolutionCount([MarshalAs(UnmanagedType.I4), In] int CamIndex);
    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int StopPreview();
    /// <summary>
    /// SetResolution and GetResolution take only a resolution index and no camera index, so any
    /// link to a particular camera is held inside the COM object, not passed on these calls.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetResolution([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void ZoomOut();
    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void ZoomIn();
    /// <summary>
    /// All five values are positional ints with the same marshaling. Swapping two of them still
    /// compiles but sends different numbers, and nothing here checks their ranges.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetPaintPro([MarshalAs(UnmanagedType.I4), In] int pflag, [MarshalAs(UnmanagedType.I4), In] int shapeType, [MarshalAs(UnmanagedType.I4), In] int rgb, [MarshalAs(UnmanagedType.I4), In] int penSize, [MarshalAs(UnmanagedType.I4), In] int alpha);
    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void RotateL();
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void RotateR();
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void ClearPaint();
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void TrueSize();
    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCurretResolutionIndex();
    /// <summary>
    /// The managed path string is copied into a new BSTR for the call. A null string goes across as
    /// a null BSTR, leaving the object to deal with it.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int CaptureImage([MarshalAs(UnmanagedType.BStr), In] string ImgPath);
    /// <summary>
    /// The returned BSTR is converted to a managed string and released by the marshaler. A null
    /// BSTR arrives as null, so check before use.
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetResolution([MarshalAs(UnmanagedType.I4), In] int index);
    /// <summary>
    /// Width and height follow the camera index as separate ints in that order; they are passed by
    /// value and not validated here.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int StartPreviewExp([MarshalAs(UnmanagedType.I4), In] int CamIndex, [MarshalAs(UnmanagedType.I4), In] int width, [MarshalAs(UnmanagedType.I4), In] int height);
    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SavePaintImage([MarshalAs(UnmanagedType.BStr), In] string ImgPath);
    /// <summary>
    /// Brightness, exposure, contrast and saturation each use the same four members: Set, a Range
    /// getter, GetCurrent and GetDefault, all with int values. Nothing managed clamps val or caches
    /// results, so each getter goes back to the object.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetBrightness([MarshalAs(UnmanagedType.I4), In] int val);
    /// <summary>
    /// Ranges come back as strings whose format is set by the COM object. Callers must parse them
    /// before choosing a value for the matching Set method.
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetBrightnessRange();
    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCurrentBrightness();
    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetDefaultBrightness();
    [DispId(22)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetExposure([MarshalAs(UnmanagedType.I4), In] int val);
    [DispId(23)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetExposureRange();
    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCurrentExposure();
    [DispId(25)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetDefaultExposure();
    [DispId(26)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetContrast([MarshalAs(UnmanagedType.I4), In] int val);
    [DispId(27)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetContrastRange();
    [DispId(28)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCurrentContrast();
    [DispId(29)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetDefaultContrast();
    [DispId(30)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetSaturation([MarshalAs(UnmanagedType.I4), In] int val);
    [DispId(31)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetSaturationRange();
    [DispId(32)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCurrentSaturation();
    [DispId(33)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetDefaultSaturation();
    /// <summary>
    /// Flags here and below are declared as I4 ints, not bools, so any 32-bit value can be sent.
    /// The meaning of each value is decided by the object.
    /// </summary>
    [DispId(34)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetAutoExposure([MarshalAs(UnmanagedType.I4), In] int flag);
    [DispId(35)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int FrozenVideo([MarshalAs(UnmanagedType.I4), In] int isFrozen);
    [DispId(36)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetAutoCut([MarshalAs(UnmanagedType.I4), In] int flag);
    [DispId(37)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int CusCrop([MarshalAs(UnmanagedType.I4), In] int flag);
    [DispId(38)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetFileType([MarshalAs(UnmanagedType.I4), In] int type);
    [DispId(39)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetImageColorMode([MarshalAs(UnmanagedType.I4), In] int colormode);
    /// <summary>
    /// Nine positional arguments, with Info as the only string and every other value sent as a
    /// 32-bit int. Keep the order exact, since a misplaced int is not caught at compile time.
    /// </summary>
    [DispId(40)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetWaterMark([MarshalAs(UnmanagedType.I4), In] int isAddMark, [MarshalAs(UnmanagedType.BStr), In] string Info, [MarshalAs(UnmanagedType.I4), In] int wType, [MarshalAs(UnmanagedType.I4), In] int wTransp, [MarshalAs(UnmanagedType.I4), In] int xPos, [MarshalAs(UnmanagedType.I4), In] int yPos, [MarshalAs(UnmanagedType.I4), In] int wSize, [MarshalAs(UnmanagedType.I4), In] int wColor, [MarshalAs(UnmanagedType.I4), In] int isAddTime);
    /// <summary>
    /// AddConvertFile takes one path per call, while Convert2PDF and Convert2Tiff take only an
    /// output path. No list of files is kept in managed code, so anything gathered between these
    /// calls lives in the COM object.
    /// </summary>
    [DispId(41)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int AddConvertFile([MarshalAs(UnmanagedType.BStr), In] string ImgFile);
    [DispId(42)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int Convert2PDF([MarshalAs(UnmanagedType.BStr), In] string PdfPath);
    [DispId(43)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int Convert2Tiff([MarshalAs(UnmanagedType.BStr), In] string TifPath);
    [DispId(44)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string ReadCodeContent([MarshalAs(UnmanagedType.BStr), In] string ImgPath, [MarshalAs(UnmanagedType.I4), In] int CodeType);
    /// <summary>
    /// GetCodeCount takes no input and GetCodeContent takes only an index, so whatever they report
    /// comes from state inside the COM object rather than from values passed here.
    /// </summary>
    [DispId(45)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetCodeCount();
    [DispId(46)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetCodeContent([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(47)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int ClearBgColor([MarshalAs(UnmanagedType.I4), In] int flag);
    /// <summary>
    /// Nothing on the managed side forces Initialize to be called before other members or only
    /// once; any such ordering is enforced, if at all, by the object.
    /// </summary>
    [DispId(48)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int Initialize();
    [DispId(49)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int BarCodeRecognizePro([MarshalAs(UnmanagedType.I4), In] int flag);
    /// <summary>
    /// GetBarCodeCount and GetBarCodeContent follow the same count-then-index pattern, with the
    /// index passed unchecked.
    /// </summary>
    [DispId(50)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetBarCodeCount();
    [DispId(51)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetBarCodeContent([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(52)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetRecognizeFlag();
    [DispId(53)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int ShowImageSettingWindow();
    /// <summary>
    /// The bool parameter has no MarshalAs, so the COM interop default applies and it crosses as a
    /// VARIANT_BOOL, with true sent as -1 and false as 0. The two strings go as BSTRs.
    /// </summary>
    [DispId(54)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int UpdataFile([MarshalAs(UnmanagedType.BStr), In] string pUrl, [MarshalAs(UnmanagedType.BStr), In] string filepath, bool m_bDelete);
    [DispId(55)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetAngle([MarshalAs(UnmanagedType.I4), In] int angle);
    [DispId(56)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetRoateCount();
    /// <summary>
    /// The device members that take an index rely on callers staying below this count; no bound is
    /// checked before the call is forwarded.
    /// </summary>
    [DispId(57)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int GetDeviceCount();
    [DispId(58)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDevFriendName([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(59)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int CheckMyDevice([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(60)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDeviceVidPid([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(61)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int CheckMainCamera([MarshalAs(UnmanagedType.I4), In] int index);
    [DispId(62)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int CheckAssistCamera([MarshalAs(UnmanagedType.I4), In] int index);
    /// <summary>
    /// The folder path crosses as a BSTR like the other paths, and whether the folder must already
    /// exist is left to the object.
    /// </summary>
    [DispId(63)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.I4)]
    public virtual extern int SetImageFolder([MarshalAs(UnmanagedType.BStr), In] string folderPath);
  }
}
