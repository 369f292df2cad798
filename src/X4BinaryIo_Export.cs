/*
 * Wraps native CloudWorx shape, plane, mesh, cable-tray, factory and clipping objects as managed
 * classes whose members forward to static functions in the interop layer. Each accessor defined
 * here takes the native pointer from Get(), casts it to the matching native struct type and calls
 * the interop function. It then calls GC.KeepAlive(this), so the wrapper stays reachable until the
 * native call has returned, even though the call itself only uses the raw pointer. Every class
 * declares its own static Id() returning the interop type id. The shape classes override
 * GetHashCode by adding up the hashes of their pose or origin and their dimensions; the cappable
 * pipe parts start from ICwCappable's hash, which adds the two end caps, and the reducing elbow
 * builds on the elbow's hash. The factory classes only supply fixed names, and the clipping
 * manager forwards index-based commands.
 */
using System;
using SelviZa.CloudWorx.Interface;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// A simplified solid shape that allows you to insert a PolyExtrusion.
    /// A PolyExtrusion is a 2D shape, swept along a profile for creation.
    /// </summary>
    public unsafe partial class ICwStdShapeExtrusion : ICwSurface
    {
        /// <summary>
        /// Id() is static, so it is hidden with new rather than overridden. Which class's id is
        /// returned therefore depends on the type named at the call, not on the runtime type of an
        /// instance; the same holds for every Id() in this file.
        /// </summary>
        public new static int Id() { return interop.CloudWorx.Interface.ICwStdShapeExtrusion.Id(); }
        // Properties
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_Height((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Depth
        public double Depth { get { double arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_Depth((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Width
        public double Width { get { double arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_Width((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // FlangeThickness
        public double FlangeThickness { get { double arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_FlangeThickness((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // WebThickness
        public double WebThickness { get { double arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_WebThickness((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // VertexCount
        public int VertexCount { get { int arg_ret = interop.CloudWorx.Interface.ICwStdShapeExtrusion.get_VertexCount((interface_SYRAVIK.CwStdShapeExtrusion*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // The hash is a plain sum begun at zero. In C#'s default unchecked context the
            // additions wrap around on overflow instead of throwing.
            int result = 0;

            // Only Pose, SectionType and the five dimensions take part; VertexCount is not added,
            // so two extrusions that differ only in vertex count hash alike.
            result += Pose.GetHashCode();
            result += SectionType.GetHashCode();
            result += Height.GetHashCode();
            result += Depth.GetHashCode();
            result += Width.GetHashCode();
            result += FlangeThickness.GetHashCode();
            result += WebThickness.GetHashCode();

            // The sum is returned as is, with no final mixing step.
            return result;
        }
    }

    /// <summary>
    ///  A pipe track or other linear object which have round cap is derived from this object.
    /// </summary>
    public unsafe class ICwCappable : ICwSurface
    {
        /// <summary>
        /// ICwCylinder, ICwCone, ICwReducer, ICwElbow, ICwValve, ICwFlange and ICwTee all derive
        /// from this class and so inherit both caps and this class's hash.
        /// </summary>
        public new static int Id() { return interop.CloudWorx.Interface.ICwCappable.Id(); }
        /// <summary>
        /// The getter turns the native cap value into the managed RoundCapType by a cast, and the
        /// setter casts back, so the two enums are matched by underlying number, not by name.
        /// Setting a cap changes what GetHashCode returns for this object and for every subclass.
        /// </summary>
        public RoundCapType Cap0 { get { RoundCapType arg_ret = (RoundCapType)interop.CloudWorx.Interface.ICwCappable.get_Cap0((interface_SYRAVIK.CwCappable*)Get()); GC.KeepAlive(this); return arg_ret; } set { interop.CloudWorx.Interface.ICwCappable.set_Cap0((interface_SYRAVIK.CwCappable*)Get(), (interface_SYRAVIK.RoundCapType)value); GC.KeepAlive(this); } }
        /// <summary>
        /// Cap1 uses the same cast-based mapping through its own native getter and setter pair.
        /// </summary>
        public RoundCapType Cap1 { get { RoundCapType arg_ret = (RoundCapType)interop.CloudWorx.Interface.ICwCappable.get_Cap1((interface_SYRAVIK.CwCappable*)Get()); GC.KeepAlive(this); return arg_ret; } set { interop.CloudWorx.Interface.ICwCappable.set_Cap1((interface_SYRAVIK.CwCappable*)Get(), (interface_SYRAVIK.RoundCapType)value); GC.KeepAlive(this); } }

        // Methods
        public override bool IsCappable()
        {
            // Returns true for this class and for every subclass in this file, since none of them
            // overrides it again.
            return true;
        }

        /// <summary>
        /// Sums the pose hash with the integer values of both caps, read straight from the native
        /// getters rather than through the properties. For example, caps whose enum values are 1
        /// and 2 add 3 to the pose hash; swapping the two caps gives the same result, since
        /// addition ignores order.
        /// </summary>
        public override int GetHashCode()
        {
            int result = Pose.GetHashCode();
            // The locals Cap0 and Cap1 hide the properties of the same names for the rest of this
            // method. Cap1 stays the native enum type, and both are cast to int before adding.
            RoundCapType Cap0 = (RoundCapType)interop.CloudWorx.Interface.ICwCappable.get_Cap0((interface_SYRAVIK.CwCappable*)Get()); GC.KeepAlive(this);
            interface_SYRAVIK.RoundCapType Cap1 = interop.CloudWorx.Interface.ICwCappable.get_Cap1((interface_SYRAVIK.CwCappable*)Get()); GC.KeepAlive(this);

            return (int)Cap1 + (int)Cap0 + result;
        }
    }

    /// <summary>
    ///  Represent a cylinder.
    /// </summary>
    public unsafe class ICwCylinder : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwCylinder.Id(); }
        // Properties
        // Radius
        public double Radius { get { double arg_ret = interop.CloudWorx.Interface.ICwCylinder.get_Radius((interface_SYRAVIK.CwCylinder*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwCylinder.get_Height((interface_SYRAVIK.CwCylinder*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Starts from ICwCappable's hash, so the pose and both caps are included before Radius
            // and Height are added.
            int result = base.GetHashCode();

            result += Radius.GetHashCode();
            result += Height.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a cone.
    /// </summary>
    public unsafe class ICwCone : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwCone.Id(); }
        // Properties
        // Radius0
        public double Radius0 { get { double arg_ret = interop.CloudWorx.Interface.ICwCone.get_Radius0((interface_SYRAVIK.CwCone*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Radius1
        public double Radius1 { get { double arg_ret = interop.CloudWorx.Interface.ICwCone.get_Radius1((interface_SYRAVIK.CwCone*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwCone.get_Height((interface_SYRAVIK.CwCone*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Builds on the cappable hash and adds both radii and the height. Swapping Radius0 and
            // Radius1 leaves the sum unchanged.
            int result = base.GetHashCode();

            result += Radius0.GetHashCode();
            result += Radius1.GetHashCode();
            result += Height.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a reducer.
    /// </summary>
    public unsafe partial class ICwReducer : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwReducer.Id(); }
        // Properties
        // Radius0
        public double Radius0 { get { double arg_ret = interop.CloudWorx.Interface.ICwReducer.get_Radius0((interface_SYRAVIK.CwReducer*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Radius1
        public double Radius1 { get { double arg_ret = interop.CloudWorx.Interface.ICwReducer.get_Radius1((interface_SYRAVIK.CwReducer*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwReducer.get_Height((interface_SYRAVIK.CwReducer*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Same sum as the cone, plus Direction, so two reducers with equal radii, height, pose
            // and caps can still differ in hash through their direction.
            int result = base.GetHashCode();

            result += Radius0.GetHashCode();
            result += Radius1.GetHashCode();
            result += Height.GetHashCode();
            result += Direction.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a sphere.
    /// </summary>
    public unsafe class ICwSphere : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwSphere.Id(); }
        // Properties
        // Radius
        public double Radius { get { double arg_ret = interop.CloudWorx.Interface.ICwSphere.get_Radius((interface_SYRAVIK.CwSphere*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Unlike the pose-based shapes, the sphere hash starts from Origin and adds only
            // Radius; nothing else takes part.
            int result = Origin.GetHashCode();

            result += Radius.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Torus or ring.
    /// </summary>
    public unsafe class ICwTorus : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwTorus.Id(); }
        // Properties
        // MajorRadius
        public double MajorRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwTorus.get_MajorRadius((interface_SYRAVIK.CwTorus*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // MinorRadius
        public double MinorRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwTorus.get_MinorRadius((interface_SYRAVIK.CwTorus*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // MiterCount
        public int MiterCount { get { int arg_ret = interop.CloudWorx.Interface.ICwTorus.get_MiterCount((interface_SYRAVIK.CwTorus*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Starts from Pose rather than a base hash, since ICwTorus derives directly from
            // ICwSurface. MiterCount is an int and is added as its own value; for example, a miter
            // count of 8 adds exactly 8.
            int result = Pose.GetHashCode();

            result += MajorRadius.GetHashCode();
            result += MinorRadius.GetHashCode();
            result += MiterCount;

            return result;
        }
    }

    /// <summary>
    ///  Represent an Elbow.
    /// </summary>
    public unsafe class ICwElbow : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwElbow.Id(); }
        // Properties
        // MajorRadius
        public double MajorRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwElbow.get_MajorRadius((interface_SYRAVIK.CwElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // MinorRadius
        public double MinorRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwElbow.get_MinorRadius((interface_SYRAVIK.CwElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // MiterCount
        public int MiterCount { get { int arg_ret = interop.CloudWorx.Interface.ICwElbow.get_MiterCount((interface_SYRAVIK.CwElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // EndAngle
        public double EndAngle { get { double arg_ret = interop.CloudWorx.Interface.ICwElbow.get_EndAngle((interface_SYRAVIK.CwElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // SweepAngle
        public double SweepAngle { get { double arg_ret = interop.CloudWorx.Interface.ICwElbow.get_SweepAngle((interface_SYRAVIK.CwElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public virtual bool IsReducingElbow()
        {
            // Plain elbows report false and ICwReducingElbow overrides this to true, so callers
            // holding an ICwElbow reference can tell the two apart without a type test.
            return false;
        }

        public override int GetHashCode()
        {
            // Adds MajorRadius, MinorRadius, MiterCount and SweepAngle on top of the cappable
            // hash. EndAngle is exposed as a property but is not used in this sum.
            int result = base.GetHashCode();

            result += MajorRadius.GetHashCode();
            result += MinorRadius.GetHashCode();
            result += MiterCount;
            result += SweepAngle.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represents a reducing elbow.
    /// </summary>
    public unsafe class ICwReducingElbow : ICwElbow
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwReducingElbow.Id(); }
        // Properties
        // MinorRadius1
        public double MinorRadius1 { get { double arg_ret = interop.CloudWorx.Interface.ICwReducingElbow.get_MinorRadius1((interface_SYRAVIK.CwReducingElbow*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override bool IsReducingElbow()
        {
            // Overrides ICwElbow's false, marking that this elbow also carries MinorRadius1.
            return true;
        }

        public override int GetHashCode()
        {
            // Reuses the whole elbow hash, including pose, caps, radii, miters and sweep, then
            // adds only the second minor radius.
            int result = base.GetHashCode();

            result += MinorRadius1.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a valve.
    /// </summary>
    public unsafe class ICwValve : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwValve.Id(); }
        // Properties
        // ConeRadius
        public double ConeRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_ConeRadius((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // ValveLength
        public double ValveLength { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_ValveLength((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // StemLength
        public double StemLength { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_StemLength((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // HandWheelRadius
        public double HandWheelRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_HandWheelRadius((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // HandWheelOffset
        public double HandWheelOffset { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_HandWheelOffset((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // StemThickness
        public double StemThickness { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_StemThickness((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // HandWheelThickness
        public double HandWheelThickness { get { double arg_ret = interop.CloudWorx.Interface.ICwValve.get_HandWheelThickness((interface_SYRAVIK.CwValve*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Adds the seven valve dimensions to the cappable hash. Each property read is a
            // separate native call, so one hash costs seven calls on top of those made by the
            // base.
            int result = base.GetHashCode();

            result += ConeRadius.GetHashCode();
            result += ValveLength.GetHashCode();
            result += StemLength.GetHashCode();
            result += HandWheelRadius.GetHashCode();
            result += HandWheelOffset.GetHashCode();
            result += StemThickness.GetHashCode();
            result += HandWheelThickness.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a flange.
    /// </summary>
    public unsafe class ICwFlange : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwFlange.Id(); }
        // Properties
        // Radius
        public double Radius { get { double arg_ret = interop.CloudWorx.Interface.ICwFlange.get_Radius((interface_SYRAVIK.CwFlange*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwFlange.get_Height((interface_SYRAVIK.CwFlange*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // FlangeRadius
        public double FlangeRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwFlange.get_FlangeRadius((interface_SYRAVIK.CwFlange*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // FlangeHeight
        public double FlangeHeight { get { double arg_ret = interop.CloudWorx.Interface.ICwFlange.get_FlangeHeight((interface_SYRAVIK.CwFlange*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Adds the pipe and flange radii and heights to the cappable hash, each once.
            int result = base.GetHashCode();

            result += Radius.GetHashCode();
            result += Height.GetHashCode();
            result += FlangeRadius.GetHashCode();
            result += FlangeHeight.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represent a tee.
    /// </summary>
    public unsafe class ICwTee : ICwCappable
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwTee.Id(); }
        // Properties
        // Radius
        public double Radius { get { double arg_ret = interop.CloudWorx.Interface.ICwTee.get_Radius((interface_SYRAVIK.CwTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwTee.get_Height((interface_SYRAVIK.CwTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // BranchRadius
        public double BranchRadius { get { double arg_ret = interop.CloudWorx.Interface.ICwTee.get_BranchRadius((interface_SYRAVIK.CwTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // BranchHeight
        public double BranchHeight { get { double arg_ret = interop.CloudWorx.Interface.ICwTee.get_BranchHeight((interface_SYRAVIK.CwTee*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Adds the run and branch radii and heights to the cappable hash.
            int result = base.GetHashCode();

            result += Radius.GetHashCode();
            result += Height.GetHashCode();
            result += BranchRadius.GetHashCode();
            result += BranchHeight.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  An inifinite plane.
    /// </summary>
    public partial class ICwPlane : ICwObject
    {
        // This is the 2nd style constructor. Use this constructor only for upcasting but NOT for creating
        // CloudWorx objects. Upcasting is usually returning this object from a function having a 
        // parent type for this type.
        public unsafe ICwPlane(interface_SYRAVIK.CwInterfaceWrapper* obj)
        {
            // Attach is guarded so that if it throws, succeeded stays false and the finally block
            // calls Dispose(true) before the exception leaves the constructor. On success the flag
            // skips disposal and the wrapper keeps the attached object.
            bool succeeded = false; try { Attach(obj); succeeded = true; } finally { if (!succeeded) Dispose(true); }
        }
        // This constructor is dummy one. Any class doesn't have a default constructor will have this in order 
        // to return the object from a function having a parent type for the returning type.
        public ICwPlane() { }

        // Static member functions
        public new static int Id() { return interop.CloudWorx.Interface.ICwPlane.Id(); }

        // Methods
        public override int GetHashCode()
        {
            // The plane hash depends only on Abcd, read once into a local. Two planes with the
            // same Abcd value hash alike regardless of any other state.
            CwQuat4D Abcd = this.Abcd;
            int result = Abcd.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  Represents an inifinite plane with X axis and Y axis. The first eigen vector of the plane matches with plane's X axis,
    /// and the 2nd another Y axis.
    /// </summary>
    public partial class ICwPlaneWithBasis : ICwPlane
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwPlaneWithBasis.Id(); }

        // Methods
        public override int GetHashCode()
        {
            // Repeats ICwPlane's Abcd hash rather than calling base, then adds FirstOrt. The
            // result therefore equals the plain plane hash plus the hash of the first axis.
            CwQuat4D Abcd = this.Abcd;
            int result = Abcd.GetHashCode();

            CwDouble3D FirstOrt = this.FirstOrt;
            result += FirstOrt.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  An user defined triangular mesh.
    /// </summary>
    public unsafe partial class ICwTriangularMesh : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwTriangularMesh.Id(); }
        // Properties
        // VertexCount
        public int VertexCount { get { int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_VertexCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Retrieves whether Mesh has colors
        public bool HasColorTable { get { bool arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_HasColorTable((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Check if its normal available.
        public bool HasNormalTable { get { bool arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_HasNormalTable((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // FaceCount
        public int FaceCount { get { int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_FaceCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // TriStripIndexCount
        public int TriStripIndexCount { get { int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_TriStripIndexCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // TriStripLenCount
        public int TriStripLenCount { get { int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.get_TriStripLenCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public int TriStripIndex(int p_index)
        {
            // p_index is passed to the native function unchanged; nothing here checks it against
            // TriStripIndexCount.
            int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.TriStripIndex((interface_SYRAVIK.CwTriangularMesh*)Get(), p_index); GC.KeepAlive(this); return arg_ret;
        }

        /// <summary>
        /// Follows the same pattern as TriStripIndex for the strip-length table. p_index is not
        /// checked against TriStripLenCount here.
        /// </summary>
        public int TriStripLen(int p_index)
        {
            int arg_ret = interop.CloudWorx.Interface.ICwTriangularMesh.TriStripLen((interface_SYRAVIK.CwTriangularMesh*)Get(), p_index); GC.KeepAlive(this); return arg_ret;
        }

        /// <summary>
        /// Combines the pose hash, the hash of every vertex, the face count, and one point each for
        /// having a colour table and a normal table. For example, a mesh with 3 vertices and 2
        /// faces that has colours but no normals yields Pose + v0 + v1 + v2 + 2 + 1 + 0. Run time
        /// grows with VertexCount, since each vertex is fetched through Vertex.
        /// </summary>
        public override int GetHashCode()
        {
            // index is declared outside the loop and starts at 0. With a vertex count of zero or
            // less, the loop body never runs and only the pose, face count and flags remain.
            int index = 0;

            int result = Pose.GetHashCode();
            // Counts and flags are read straight from the native getters, each followed by its own
            // KeepAlive, rather than through the properties.
            int _VertexCount = interop.CloudWorx.Interface.ICwTriangularMesh.get_VertexCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this);
            for (; index < _VertexCount; index++)
            {
                result += this.Vertex(index).GetHashCode();
            }

            int _FaceCount = interop.CloudWorx.Interface.ICwTriangularMesh.get_FaceCount((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this);
            bool _hasColorTable = interop.CloudWorx.Interface.ICwTriangularMesh.get_HasColorTable((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this);
            bool _hasNormalTable = interop.CloudWorx.Interface.ICwTriangularMesh.get_HasNormalTable((interface_SYRAVIK.CwTriangularMesh*)Get()); GC.KeepAlive(this);

            // Face contents and triangle strips are not hashed; only FaceCount and the two table
            // flags enter the sum after the vertices.
            return (_hasNormalTable ? 1 : 0) + (_hasColorTable ? 1 : 0) + _FaceCount + result;
        }
    }

    /// <summary>
    ///  A Cable Tray
    /// </summary>
    public unsafe class ICwCableTray : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwCableTray.Id(); }
        // Properties
        // Width
        public double Width { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTray.get_Width((interface_SYRAVIK.CwCableTray*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Depth
        public double Depth { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTray.get_Depth((interface_SYRAVIK.CwCableTray*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTray.get_Height((interface_SYRAVIK.CwCableTray*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Pose plus width, depth and height, each added once.
            int result = Pose.GetHashCode();

            result += Width.GetHashCode();
            result += Depth.GetHashCode();
            result += Height.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  A Cable Tray Tee Section
    /// </summary>
    public unsafe class ICwCableTrayTee : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwCableTrayTee.Id(); }
        // Properties
        // Width
        public double Width { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayTee.get_Width((interface_SYRAVIK.CwCableTrayTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Depth
        public double Depth { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayTee.get_Depth((interface_SYRAVIK.CwCableTrayTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Height
        public double Height { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayTee.get_Height((interface_SYRAVIK.CwCableTrayTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // BranchWidth
        public double BranchWidth { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayTee.get_BranchWidth((interface_SYRAVIK.CwCableTrayTee*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // BranchHeight
        public double BranchHeight { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayTee.get_BranchHeight((interface_SYRAVIK.CwCableTrayTee*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Same scheme as the straight cable tray, with the branch width and branch height
            // added.
            int result = Pose.GetHashCode();

            result += Width.GetHashCode();
            result += Depth.GetHashCode();
            result += Height.GetHashCode();
            result += BranchWidth.GetHashCode();
            result += BranchHeight.GetHashCode();

            return result;
        }
    }

    /// <summary>
    ///  A Cable Tray Bend Section
    /// </summary>
    public unsafe class ICwCableTrayBend : ICwSurface
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwCableTrayBend.Id(); }
        // Properties
        // Radius
        public double Radius { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayBend.get_Radius((interface_SYRAVIK.CwCableTrayBend*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Width
        public double Width { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayBend.get_Width((interface_SYRAVIK.CwCableTrayBend*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Depth
        public double Depth { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayBend.get_Depth((interface_SYRAVIK.CwCableTrayBend*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // SweepAngle
        public double SweepAngle { get { double arg_ret = interop.CloudWorx.Interface.ICwCableTrayBend.get_SweepAngle((interface_SYRAVIK.CwCableTrayBend*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // MiterCount
        public int MiterCount { get { int arg_ret = interop.CloudWorx.Interface.ICwCableTrayBend.get_MiterCount((interface_SYRAVIK.CwCableTrayBend*)Get()); GC.KeepAlive(this); return arg_ret; } }

        // Methods
        public override int GetHashCode()
        {
            // Radius and SweepAngle contribute their double hashes, while MiterCount adds its own
            // integer value, as in ICwTorus.
            int result = Pose.GetHashCode();

            result += Width.GetHashCode();
            result += Depth.GetHashCode();
            result += Radius.GetHashCode();
            result += SweepAngle.GetHashCode();
            result += MiterCount;

            return result;
        }
    }

    /// <summary>
    ///  Factory for 3d primitive shapes.
    /// </summary>
    public class ICwShapeFactory : ICwFactory
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwShapeFactory.Id(); }
        /// <summary>
        /// Name returns a fixed string literal, the same for every instance of this factory.
        /// </summary>
        public override string Name { get { return "Shape"; } }
    }

    /// <summary>
    ///  Extended factory of shape
    /// </summary>
    public class ICwShapeFactoryEx : ICwFactory
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwShapeFactoryEx.Id(); }
        /// <summary>
        /// A fixed name for the extended shape factory, distinct from the plain shape factory's
        /// name.
        /// </summary>
        public override string Name { get { return "ShapeEx"; } }
    }

    /// <summary>
    ///  Factory for 3d clipping.
    /// </summary>
    public class ICwClippingFactory : ICwFactory
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwClippingFactory.Id(); }
        // Properties
        public override string Name { get { return "Clipping"; } }
    }

    /// <summary>
    ///  Manager for Clipping
    /// </summary>
    public unsafe class ICwClippingManager : ICwObject
    {
        // This is the 2nd style constructor. Use this constructor only for upcasting but NOT for creating
        // CloudWorx objects. Upcasting is usually returning this object from a function having a 
        // parent type for this type.
        public unsafe ICwClippingManager(interface_SYRAVIK.CwInterfaceWrapper* obj)
        {
            // Same guarded Attach as ICwPlane: a failure inside Attach disposes the half-built
            // wrapper before the exception propagates.
            bool succeeded = false; try { Attach(obj); succeeded = true; } finally { if (!succeeded) Dispose(true); }
        }
        // This constructor is dummy one. Any class doesn't have a default constructor will have this in order 
        // to return the object from a function having a parent type for the returning type.
        public ICwClippingManager() { }

        // Static member functions
        public static new int Id() { return interop.CloudWorx.Interface.ICwClippingManager.Id(); }

        // Properties
        // Count
        public int Count { get { int arg_ret = interop.CloudWorx.Interface.ICwClippingManager.get_Count((interface_SYRAVIK.CwClippingManager*)Get()); GC.KeepAlive(this); return arg_ret; } }
        // Active
        public int Active { get { int arg_ret = interop.CloudWorx.Interface.ICwClippingManager.get_Active((interface_SYRAVIK.CwClippingManager*)Get()); GC.KeepAlive(this); return arg_ret; } set { interop.CloudWorx.Interface.ICwClippingManager.set_Active((interface_SYRAVIK.CwClippingManager*)Get(), value); GC.KeepAlive(this); } }

        // Methods
        public void DeleteAt(int p_index)
        {
            // p_index is forwarded to the native call without any managed range check.
            interop.CloudWorx.Interface.ICwClippingManager.DeleteAt((interface_SYRAVIK.CwClippingManager*)Get(), p_index); GC.KeepAlive(this);
        }

        /// <summary>
        /// Forwards a single native call that takes only the native pointer.
        /// </summary>
        public void Clear()
        {
            interop.CloudWorx.Interface.ICwClippingManager.Clear((interface_SYRAVIK.CwClippingManager*)Get()); GC.KeepAlive(this);
        }

        /// <summary>
        /// SetActive forwards both i and bForRead, whereas the Active setter passes only an index.
        /// This method is therefore the one to use when bForRead must be supplied.
        /// </summary>
        public void SetActive(int i, bool bForRead)
        {
            interop.CloudWorx.Interface.ICwClippingManager.SetActive((interface_SYRAVIK.CwClippingManager*)Get(), i, bForRead); GC.KeepAlive(this);
        }
    }
}
