// Stand-in for the native engine: Module1 holds the native entry points that the wrappers call,
// each with the signature its call sites give. Each keeps its state in the engine's object store
// (Engine.cs); nothing is rendered, fitted, clashed or read from files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using SelviZa.CloudWorx.Interface;
using SYRAVIK;

internal static unsafe class Module1
{
    // Interface ids: one of its own for each interface.
        internal static int aac() { return 1; } // ICwCellEnumerator
        internal static int aam() { return 2; } // ICwFitFromPoints
        internal static int aaw() { return 3; } // ICwElevationMapping
        internal static int aax() { return 4; } // ICwFindFlange
        internal static int aay() { return 5; } // ICwPreferences
        internal static int acs() { return 6; } // ICwView
        internal static int adk() { return 7; } // ICwFitQuality
        internal static int adl() { return 8; } // ICwCluster
        internal static int adv() { return 9; } // ICwIntensityMapping
        internal static int adw() { return 10; } // ICwDistanceMapping
        internal static int aea() { return 11; } // ICwFitSteel
        internal static int aek() { return 12; } // ICwRenderer
        internal static int ael() { return 13; } // ICwPointVisualBlock
        internal static int aem() { return 14; } // ICwClashTool
        internal static int afv() { return 15; } // ICwNode
        internal static int agf() { return 16; } // ICwBitmapWithDepth
        internal static int agg() { return 17; } // ICwViewFactory
        internal static int ahc() { return 18; } // ICwUcs
        internal static int ahl() { return 19; } // ICwClipping
        internal static int aho() { return 20; } // ICwSession
        internal static int ajc() { return 21; } // ICwDemolishManager
        internal static int ajd() { return 22; } // ICwViewSettings
        internal static int ajq() { return 23; } // ICwViewCamera
        internal static int akh() { return 24; } // ICwProjectEx
        internal static int akt() { return 25; } // ICwPointEnumerator
        internal static int akx() { return 26; } // ICwFittingFactory
        internal static int aky() { return 27; } // ICwFence
        internal static int alc() { return 28; } // ICwRenderAsBitmap
        internal static int ald() { return 29; } // ICwScanWorldEnumerator
        internal static int alh() { return 30; } // ICwLayer
        internal static int amc() { return 31; } // ICwCircularFence
        internal static int amf() { return 32; } // ICwProgressMonitor
        internal static int amo() { return 33; } // ICwDemolishVolume
        internal static int amp() { return 34; } // ICwFitResult
        internal static int amu() { return 35; } // ICwScanWorldWithTransform
        internal static int ane() { return 36; } // ICwStorageBrowser
        internal static int anf() { return 37; } // ICwProject
        internal static int apm() { return 38; } // ICwClashFactory
        internal static int apz() { return 39; } // ICwScanner
        internal static int aqd() { return 40; } // ICwScanWorldEnumerable
        internal static int aqf() { return 41; } // ICwColorMapping
        internal static int aqg() { return 42; } // ICwRenderPoints
        internal static int aqp() { return 43; } // ICwSlice
        internal static int aqt() { return 44; } // ICwPickRay
        internal static int ara() { return 45; } // ICwPointSource
        internal static int arb() { return 46; } // ICwSmartPickFactory
        internal static int ard() { return 47; } // ICwProjectFactory
        internal static int arm() { return 48; } // ICwCamera
        internal static int asq() { return 49; } // ICwPointCloud
        internal static int asz() { return 50; } // ICwTruSpaceSetup
        internal static int atd() { return 51; } // ICwScanEnumerator
        internal static int ath() { return 52; } // ICwClipPlanes
        internal static int atk() { return 53; } // ICwUnifiedPointCloudEnumerable
        internal static int atm() { return 54; } // ICwClusterEnumerator
        internal static int atq() { return 55; } // ICwPointBinaryEnumerator
        internal static int atx() { return 56; } // ICwPointSourceManager
        internal static int atz() { return 57; } // ICwUcsManager
        internal static int aum() { return 58; } // ICwQueryConstraint
        internal static int auz() { return 59; } // ICwLimitBox
        internal static int avh() { return 60; } // ICwPointRecord
        internal static int avr() { return 61; } // ICwFitPolyline
        internal static int avs() { return 62; } // ICwTruSpaceFactory
        internal static int avt() { return 63; } // ICwClashResult
        internal static int avy() { return 64; } // ICwScan
        internal static int awg() { return 65; } // ICwClippingGroup
        internal static int awv() { return 66; } // ICwFindFromSeed
        internal static int aww() { return 67; } // ICwScanEnumerable
        internal static int axb() { return 68; } // ICwHalfSpace
        internal static int axg() { return 69; } // ICwLayerManager
        internal static int wn() { return 70; } // ICwFittingTools
        internal static int wo() { return 71; } // ICwFactoryCreator
        internal static int wq() { return 72; } // ICwFindPatch
        internal static int xf() { return 73; } // ICwUnifiedPointCloudEnumerator
        internal static int xj() { return 74; } // ICwStorageBrowserFactory
        internal static int yj() { return 75; } // ICwNodeEnumerable
        internal static int yq() { return 76; } // ICwFindSteel
        internal static int yr() { return 77; } // ICwPointEnumerable
        internal static int yt() { return 78; } // ICwColorMappingFactory
        internal static int zc() { return 79; } // ICwFitPatch
        internal static int zd() { return 80; } // ICwNodeEnumerator

    // Releasing and ending the session.
    internal static void axr(void* obj) { Engine.Release(obj); }
    internal static void ahp(CwSession* session) { Engine.Of(session); Engine.ReleaseAll(); }
    internal static void pg(std.r* A_0, std.r* A_1) { Engine.Release(A_0); }
    internal static void aoo(CwString* A_0) { Engine.Release(A_0); }

    // Project and ICwProjectEx: PointCount is the one point total.
    internal static bool ang(CwProject* p) { return Engine.Get<bool>(p, "ContentsChanged"); }
    internal static void anh(CwProject* p, bool value) { Engine.Set(p, "ContentsChanged", value); }
    internal static bool anw(CwProject* p) { return Engine.Get<bool>(p, "HidePoints"); }
    internal static void anx(CwProject* p, bool value) { Engine.Set(p, "HidePoints", value); }
    internal static bool any(CwProject* p) { return Engine.Get<bool>(p, "CanPickPoints"); }
    internal static void anz(CwProject* p, bool value)
    {
        // Ignored on a project that holds no scans.
        lock (Engine.Lock)
        {
            if (Engine.Of(p).Items.Count > 0)
            {
                Engine.Set(p, "CanPickPoints", value);
            }
        }
    }
    internal static bool aoa(CwProject* p) { return Engine.Get<bool>(p, "HasVisualPoints"); }
    internal static void aob(CwProject* p, bool value) { Engine.Set(p, "UseCyRender", value); }
    internal static SYRAVIK.PropertyMask aoh(CwProject* p) { return Engine.Get<SYRAVIK.PropertyMask>(p, "PropertyTypes"); }
    internal static void aol(CwProject* p, long sink) { Engine.Set(p, "ProgressCallback", sink); }
    internal static bool akj(CwProjectEx* p) { return Engine.Get<bool>(p, "ContainsPceClouds"); }
    internal static bool akk(CwProjectEx* p) { return Engine.Get<bool>(p, "ContainsImpClouds"); }
    internal static int ako(CwProjectEx* p) { return (int)akq(p); }
    internal static int akp(CwProjectEx* p) { return Engine.Get<int>(p, "NumVisiblePoints"); }
    internal static long akq(CwProjectEx* p) { return Engine.Get<long>(p, "PointCount"); }
    internal static bool akr(CwProjectEx* p) { return Engine.Get<bool>(p, "HasIntensity"); }
    internal static bool aks(CwProjectEx* p) { return Engine.Get<bool>(p, "HasColor"); }

    // Point clouds, scans, clusters, point records.
    internal static long ass(CwPointCloud* p) { return Engine.Get<long>(p, "NumberOfPoints"); }
    internal static bool ast(CwPointCloud* p) { return Engine.Get<bool>(p, "IsVisible"); }
    internal static bool asu(CwPointCloud* p) { return Engine.Get<bool>(p, "IsUnified"); }
    internal static long awa(CwScan* p) { return Engine.Get<long>(p, "NumberOfPoints"); }
    internal static bool awd(CwScan* p) { return Engine.Get<bool>(p, "IsVisible"); }
    internal static bool awe(CwScan* p) { return Engine.Get<bool>(p, "IsUnified"); }
    internal static int adp(CwCluster* p) { return Engine.Get<int>(p, "PointCount"); }
    internal static bool avi(CwPointRecord* p) { return Engine.Get<bool>(p, "HasPoint"); }
    internal static bool avj(CwPointRecord* p) { return Engine.Get<bool>(p, "HasIntensity"); }
    internal static bool avk(CwPointRecord* p) { return Engine.Get<bool>(p, "HasColor"); }
    internal static bool avl(CwPointRecord* p) { return Engine.Get<bool>(p, "HasNormal"); }
    internal static float avn(CwPointRecord* p) { return Engine.Get<float>(p, "Intensity"); }
    internal static int avq(CwPointRecord* p) { return Engine.Get<int>(p, "BlockId"); }

    // Enumerators step through the object's items.
    internal static bool atf(CwScanEnumerator* p) { return Engine.MoveNext(p); }
    internal static void atg(CwScanEnumerator* p) { Engine.Reset(p); }
    internal static bool alf(CwScanWorldEnumerator* p) { return Engine.MoveNext(p); }
    internal static void alg(CwScanWorldEnumerator* p) { Engine.Reset(p); }
    internal static bool ato(CwClusterEnumerator* p) { return Engine.MoveNext(p); }
    internal static void atp(CwClusterEnumerator* p) { Engine.Reset(p); }
    internal static bool aae(CwCellEnumerator* p) { return Engine.MoveNext(p); }
    internal static void aaf(CwCellEnumerator* p) { Engine.Reset(p); }
    internal static double aah(CwCellEnumerator* p) { return Engine.Value<double>(Engine.Current(p), "CellSize"); }
    internal static bool akv(CwPointEnumerator* p) { return Engine.MoveNext(p); }
    internal static void akw(CwPointEnumerator* p) { Engine.Reset(p); }
    internal static bool xh(CwUnifiedPointCloudEnumerator* p) { return Engine.MoveNext(p); }
    internal static void xi(CwUnifiedPointCloudEnumerator* p) { Engine.Reset(p); }
    internal static bool ats(CwPointBinaryEnumerator* p) { return Engine.MoveNext(p); }
    internal static void att(CwPointBinaryEnumerator* p) { Engine.Reset(p); }
    internal static int atu(CwPointBinaryEnumerator* p) { return Record(new Dictionary<string, object>(), atv(p)).Length; }
    internal static SYRAVIK.PropertyMask atv(CwPointBinaryEnumerator* p) { return Engine.Get<SYRAVIK.PropertyMask>(p, "Properties"); }

    /// <summary>
    /// The current point as a record: Point (3 doubles), Intensity (float), Color (int), Normal
    /// (3 doubles), each present when Properties has its flag, little-endian in that order. The
    /// enumerator owns the byte array until the next read or its release.
    /// </summary>
    internal static CwByteArray* atr(CwPointBinaryEnumerator* p)
    {
        lock (Engine.Lock)
        {
            byte[] record = Record(Engine.Current(p), atv(p));
            NativeObject enumerator = Engine.Of(p);
            Engine.Release((void*)enumerator.Owned);
            enumerator.Owned = Engine.New("CwByteArray", (ulong)record.Length, new Dictionary<string, object> { ["Length"] = (ulong)record.Length });
            Marshal.Copy(record, 0, enumerator.Owned, record.Length);
            return (CwByteArray*)enumerator.Owned;
        }
    }

    private static byte[] Record(Dictionary<string, object> point, SYRAVIK.PropertyMask properties)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        if (properties.HasFlag(SYRAVIK.PropertyMask.Point))
        {
            Write(writer, Engine.Value<CwDouble3D>(point, "Point"));
        }
        if (properties.HasFlag(SYRAVIK.PropertyMask.Intensity))
        {
            writer.Write(Engine.Value<float>(point, "Intensity"));
        }
        if (properties.HasFlag(SYRAVIK.PropertyMask.Color))
        {
            writer.Write(Engine.Value<int>(point, "Color"));
        }
        if (properties.HasFlag(SYRAVIK.PropertyMask.Normal))
        {
            Write(writer, Engine.Value<CwDouble3D>(point, "Normal"));
        }
        return stream.ToArray();
    }

    private static void Write(BinaryWriter writer, CwDouble3D vector)
    {
        writer.Write(vector.X);
        writer.Write(vector.Y);
        writer.Write(vector.Z);
    }

    internal static ulong uo(CwArray* array) { return Engine.Get<ulong>(array, "Length"); }
    internal static byte* uq(CwByteArray* array) { Engine.Of(array); return (byte*)array; }
    internal static byte[] li(byte* data, ulong size)
    {
        byte[] result = new byte[size];
        Marshal.Copy((IntPtr)data, result, 0, (int)size);
        return result;
    }

    // Query constraint.
    internal static int aun(CwQueryConstraint* p) { return Engine.Get<int>(p, "CountLimit"); }
    internal static void auo(CwQueryConstraint* p, int value) { Engine.Set(p, "CountLimit", value); }
    internal static bool aup(CwQueryConstraint* p) { return Engine.Get<bool>(p, "CacheOnly"); }
    internal static void auq(CwQueryConstraint* p, bool value) { Engine.Set(p, "CacheOnly", value); }
    internal static double aur(CwQueryConstraint* p) { return Engine.Get<double>(p, "MinSpacing"); }
    internal static void aus(CwQueryConstraint* p, double value) { Engine.Set(p, "MinSpacing", value); }
    internal static int aut(CwQueryConstraint* p) { return Engine.Get<int>(p, "DensityReductionLevel"); }
    internal static void auu(CwQueryConstraint* p, int value) { Engine.Set(p, "DensityReductionLevel", value); }
    internal static bool auv(CwQueryConstraint* p) { return Engine.Get<bool>(p, "VisibleOnly"); }
    internal static void auw(CwQueryConstraint* p, bool value) { Engine.Set(p, "VisibleOnly", value); }

    // Camera: FocalLength = image height / (2 tan(fov / 2)), fov in degrees.
    internal static double arr(CwCamera* p) { return Engine.Get<double>(p, "FieldOfView"); }
    internal static void ars(CwCamera* p, double value) { Engine.Set(p, "FieldOfView", value); }
    internal static double art(CwCamera* p) { return Engine.Get<double>(p, "ImageHeight"); }
    internal static void aru(CwCamera* p, double value) { Engine.Set(p, "ImageHeight", value); }
    internal static bool arv(CwCamera* p) { return Engine.Get<bool>(p, "IsOrthographic"); }
    internal static void arw(CwCamera* p, bool value) { Engine.Set(p, "IsOrthographic", value); }
    internal static bool arx(CwCamera* p) { return Engine.Get<bool>(p, "HasNearClip"); }
    internal static void ary(CwCamera* p, bool value) { Engine.Set(p, "HasNearClip", value); }
    internal static bool arz(CwCamera* p) { return Engine.Get<bool>(p, "HasFarClip"); }
    internal static void asa(CwCamera* p, bool value) { Engine.Set(p, "HasFarClip", value); }
    internal static double asb(CwCamera* p) { return Engine.Get<double>(p, "NearClip"); }
    internal static void asc(CwCamera* p, double value) { Engine.Set(p, "NearClip", value); }
    internal static double asd(CwCamera* p) { return Engine.Get<double>(p, "FarClip"); }
    internal static void ase(CwCamera* p, double value) { Engine.Set(p, "FarClip", value); }
    internal static double ash(CwCamera* p) { return art(p) / (2.0 * Math.Tan(arr(p) * Math.PI / 360.0)); }
    internal static void asn(CwCamera* p, double fov, double imageHeight, double nearClip, double farClip)
    {
        ars(p, fov);
        aru(p, imageHeight);
        asc(p, nearClip);
        ase(p, farClip);
    }

    // View camera: AspectRatio = width / height.
    internal static int ajr(CwViewCamera* p) { return Engine.Get<int>(p, "Width"); }
    internal static void ajs(CwViewCamera* p, int value) { Engine.Set(p, "Width", value); }
    internal static int ajt(CwViewCamera* p) { return Engine.Get<int>(p, "Height"); }
    internal static void aju(CwViewCamera* p, int value) { Engine.Set(p, "Height", value); }
    internal static double ajv(CwViewCamera* p) { return (double)ajr(p) / ajt(p); }
    internal static SYRAVIK.ScalingPolicy ajw(CwViewCamera* p) { return Engine.Get<SYRAVIK.ScalingPolicy>(p, "ScalePolicy"); }
    internal static void ajx(CwViewCamera* p, SYRAVIK.ScalingPolicy value) { Engine.Set(p, "ScalePolicy", value); }
    internal static void ajz(CwViewCamera* p, int width, int height)
    {
        ajs(p, width);
        aju(p, height);
    }

    // View settings and view; the view's calls are recorded in its "Calls" list.
    internal static int aje(CwViewSettings* p) { return Engine.Get<int>(p, "DensityControlLevel"); }
    internal static void ajf(CwViewSettings* p, int value) { Engine.Set(p, "DensityControlLevel", value); }
    internal static double ajg(CwViewSettings* p) { return Engine.Get<double>(p, "MinimumSpacing"); }
    internal static void ajh(CwViewSettings* p, double value) { Engine.Set(p, "MinimumSpacing", value); }
    internal static bool aji(CwViewSettings* p) { return Engine.Get<bool>(p, "UseColorMappingOverride"); }
    internal static void ajj(CwViewSettings* p, bool value) { Engine.Set(p, "UseColorMappingOverride", value); }
    internal static int ajm(CwViewSettings* p) { return Engine.Get<int>(p, "DisplayLimit"); }
    internal static void ajn(CwViewSettings* p, int value) { Engine.Set(p, "DisplayLimit", value); }
    internal static int ajo(CwViewSettings* p) { return Engine.Get<int>(p, "DynamicDisplayLimit"); }
    internal static void ajp(CwViewSettings* p, int value) { Engine.Set(p, "DynamicDisplayLimit", value); }
    internal static void adg(CwView* p) { Engine.Append(p, "Calls", "ForceRegenerate"); }
    internal static void adi(CwView* p) { Engine.Append(p, "Calls", "BeginViewChange"); }
    internal static void adj(CwView* p) { Engine.Append(p, "Calls", "EndViewChange"); }

    // Clipping shapes.
    internal static int ati(CwClipPlanes* p) { return Engine.Get<int>(p, "NumPlane"); }
    internal static int ala(CwFence* p) { return Engine.Get<int>(p, "VertexCount"); }
    internal static double ame(CwCircularFence* p) { return Engine.Get<double>(p, "Radius"); }
    internal static double axd(CwHalfSpace* p) { return Engine.Get<double>(p, "Distance"); }
    internal static double aqr(CwSlice* p) { return Engine.Get<double>(p, "MinDistance"); }
    internal static double aqs(CwSlice* p) { return Engine.Get<double>(p, "MaxDistance"); }
    internal static double aqw(CwPickRay* p) { return Engine.Get<double>(p, "Aperture"); }
    internal static bool aqx(CwPickRay* p) { return Engine.Get<bool>(p, "IsPerspective"); }
    internal static double aqy(CwPickRay* p) { return Engine.Get<double>(p, "NearClip"); }
    internal static double aqz(CwPickRay* p) { return Engine.Get<double>(p, "FarClip"); }

    // Clipping group: its items carry Enable and Inverse flags.
    internal static int awj(CwClippingGroup* p) { lock (Engine.Lock) { return Engine.Of(p).Items.Count; } }
    internal static bool awl(CwClippingGroup* p, int index) { lock (Engine.Lock) { return Engine.Value<bool>(Engine.Item(p, index), "Enable"); } }
    internal static void awm(CwClippingGroup* p, int index, bool value) { lock (Engine.Lock) { Engine.Item(p, index)["Enable"] = value; } }
    internal static bool awn(CwClippingGroup* p, int index) { lock (Engine.Lock) { return Engine.Value<bool>(Engine.Item(p, index), "Inverse"); } }
    internal static void awo(CwClippingGroup* p, int index, bool value) { lock (Engine.Lock) { Engine.Item(p, index)["Inverse"] = value; } }
    internal static void awr(CwClippingGroup* p, int index) { lock (Engine.Lock) { Engine.Of(p).Items.RemoveAt(index); } }
    internal static void aws(CwClippingGroup* p) { lock (Engine.Lock) { Engine.Of(p).Items.Clear(); } }
    internal static void awt(CwClippingGroup* p) { Engine.Append(p, "Calls", "BeginModification"); }
    internal static void awu(CwClippingGroup* p) { Engine.Append(p, "Calls", "EndModification"); }

    // Clash tool (defaults set by Engine.New) and clash result.
    internal static void aen(CwClashTool* p, int flags) { Engine.Set(p, "SourcePoints", flags); }
    internal static double aer(CwClashTool* p) { return Engine.Get<double>(p, "MinTolerance"); }
    internal static void aes(CwClashTool* p, double value) { Engine.Set(p, "MinTolerance", value); }
    internal static double aet(CwClashTool* p) { return Engine.Get<double>(p, "DistanceThreshold"); }
    internal static void aeu(CwClashTool* p, double value) { Engine.Set(p, "DistanceThreshold", value); }
    internal static double aev(CwClashTool* p) { return Engine.Get<double>(p, "DensityThreshold"); }
    internal static void aew(CwClashTool* p, double value) { Engine.Set(p, "DensityThreshold", value); }
    internal static int aez(CwClashTool* p) { return Engine.Get<int>(p, "InterferingPointMode"); }
    internal static void afa(CwClashTool* p, int value) { Engine.Set(p, "InterferingPointMode", value); }
    internal static bool afb(CwClashTool* p) { return Engine.Get<bool>(p, "HideOriginalPoints"); }
    internal static void afc(CwClashTool* p, bool value) { Engine.Set(p, "HideOriginalPoints", value); }
    internal static bool avu(CwClashResult* p) { return Engine.Get<bool>(p, "IsInterfering"); }
    internal static int avv(CwClashResult* p) { return Engine.Get<int>(p, "NumberInterferingPoints"); }

    // Layers: the manager's items are its layers.
    internal static int axh(CwLayerManager* p) { lock (Engine.Lock) { return Engine.Of(p).Items.Count; } }
    internal static int axi(CwLayerManager* p) { return Engine.Get<int>(p, "Current"); }
    internal static int ali(CwLayer* p) { return Engine.Get<int>(p, "LayerId"); }
    internal static bool alk(CwLayer* p) { return Engine.Get<bool>(p, "IsVisible"); }
    internal static void all(CwLayer* p, bool value) { Engine.Set(p, "IsVisible", value); }
    internal static bool alm(CwLayer* p) { return Engine.Get<bool>(p, "IsSelectable"); }
    internal static void aln(CwLayer* p, bool value) { Engine.Set(p, "IsSelectable", value); }
    internal static bool alo(CwLayer* p) { return Engine.Get<bool>(p, "IsFrozen"); }
    internal static bool alp(CwLayer* p) { return Engine.Get<bool>(p, "UseColorOverride"); }
    internal static void alq(CwLayer* p, bool value) { Engine.Set(p, "UseColorOverride", value); }

    // User coordinate systems: the manager's items are its UCSs.
    internal static int aua(CwUcsManager* p) { lock (Engine.Lock) { return Engine.Of(p).Items.Count; } }
    internal static int aub(CwUcsManager* p) { return Engine.Get<int>(p, "Current"); }
    internal static void auc(CwUcsManager* p, int value) { Engine.Set(p, "Current", value); }
    internal static void auf(CwUcsManager* p, int index) { lock (Engine.Lock) { Engine.Of(p).Items.RemoveAt(index); } }
    internal static void aug(CwUcsManager* p) { lock (Engine.Lock) { Engine.Of(p).Items.Clear(); } }

    // Progress monitor: Completed and Cancelled end the task.
    internal static void amg(CwProgressMonitor* p, long sink) { Engine.Set(p, "Callback", sink); }
    internal static int amj(CwProgressMonitor* p) { return Engine.Get<int>(p, "State"); }
    internal static double amk(CwProgressMonitor* p) { return Engine.Get<double>(p, "FractionDone"); }
    internal static void aml(CwProgressMonitor* p)
    {
        lock (Engine.Lock)
        {
            Engine.Set(p, "State", (int)ProgressState.Cancelled);
            Monitor.PulseAll(Engine.Lock);
        }
    }
    internal static bool amh(CwProgressMonitor* p, int milliseconds)
    {
        lock (Engine.Lock)
        {
            long deadline = Environment.TickCount64 + milliseconds;
            while (amj(p) == (int)ProgressState.Running)
            {
                long left = deadline - Environment.TickCount64;
                if (left <= 0)
                {
                    return false;
                }
                Monitor.Wait(Engine.Lock, (int)left);
            }
            return true;
        }
    }

    // Strips, tesselations, geometry info, callout text.
    internal static void ams(CwLineStrip* p, int vertex) { Engine.Append(p, "Vertices", vertex); }
    internal static int vl(CwLineStrip* p) { return Math.Max(Engine.List(p, "Vertices").Count - 1, 0); }
    internal static int vm(CwLineStrip* p, int index) { return (int)Engine.List(p, "Vertices")[index]; }
    internal static void aht(CwTriStrip* p, int vertex) { Engine.Append(p, "Vertices", vertex); }
    internal static int vn(CwTriStrip* p) { return Math.Max(Engine.List(p, "Vertices").Count - 2, 0); }
    internal static bool vo(CwTriStrip* p) { return Engine.Get<bool>(p, "IsFan"); }
    internal static int vp(CwTriStrip* p, int index) { return (int)Engine.List(p, "Vertices")[index]; }
    internal static void agl(CwLineTesselation* p, int pointIndex) { Engine.Append(p, "Points", pointIndex); }
    internal static void agm(CwLineTesselation* p, int vertex1, int vertex2) { Engine.Append(p, "Segments", new ICwLineSegment(vertex1, vertex2)); }
    internal static void ady(CwTriTesselation* p, int vertex1, int vertex2, int vertex3) { Engine.Append(p, "Faces", new ICwTriFace(vertex1, vertex2, vertex3)); }
    internal static bool vr(CwTriTesselation* p) { return Engine.Get<bool>(p, "OneSided"); }
    internal static void vs(CwTriTesselation* p, bool value) { Engine.Set(p, "OneSided", value); }
    internal static int vu(CwGeometricObjInfo* p) { return Engine.Get<int>(p, "ColorCode"); }
    internal static bool vz(CwCalloutText* p) { return string.IsNullOrEmpty(Engine.Get<string>(p, "Text")); }

    // Hit objects: @new gives a zeroed block, wa makes a hit in it; the snap type is its first int.
    internal static void* @new(ulong size) { return (void*)Engine.New("", size, new Dictionary<string, object>()); }
    internal static void delete(void* block, ulong size) { Engine.Release(block); }
    internal static CwHitObject* wa(CwHitObject* hit)
    {
        Engine.Of(hit).Type = "CwHitObject";
        return hit;
    }
    internal static CwHitObject* wa(CwHitObject* hit, CwHitObject* other)
    {
        lock (Engine.Lock)
        {
            NativeObject source = Engine.Of(other);
            NativeObject copy = Engine.Of(hit);
            copy.Type = source.Type;
            copy.Values = new Dictionary<string, object>(source.Values);
            Buffer.MemoryCopy(other, hit, sizeof(CwHitObject), sizeof(CwHitObject));
            return hit;
        }
    }
    internal static bool wb(CwHitObject* p) { return Engine.Get<bool>(p, "HasHit"); }
    internal static bool wc(CwHitObject* p) { return Engine.Get<bool>(p, "HasDirection"); }

    // Coordinate import and export.
    internal static double apt(CwImportCoe* p) { return Engine.Get<double>(p, "Scale"); }
    internal static void apu(CwImportCoe* p, double value) { Engine.Set(p, "Scale", value); }
    internal static double alv(CwExportCoe* p) { return Engine.Get<double>(p, "Scale"); }
    internal static void alw(CwExportCoe* p, double value) { Engine.Set(p, "Scale", value); }
}

namespace interop.CloudWorx.Interface
{
    internal static class ICwFactory
    {
        internal static int Id() { return 81; }
    }
}
