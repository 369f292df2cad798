/*
 * Defines a plain record for a named UCS and two thin wrappers whose Scale property reads and
 * writes a value on the native import or export object. Each accessor casts the pointer from Get()
 * to the native type, calls Module1, then calls GC.KeepAlive so the wrapper stays reachable until
 * the native call returns.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface.Coe
{
	/// <summary>
	/// Holds public fields only; unlike the two wrappers below, it keeps no native pointer.
	/// </summary>
	public class ICoeNamedUcs
	{
        public string Name;
        public string Alias;
        ///<summary>current UCS</summary>
        public bool IsCurrent;
        ///<summary>relative to absolute matrix</summary>
        public CwRigidTxf Txf;
    }

	public unsafe class ICwImportCoe : INativeWrapper
	{
		protected unsafe CwImportCoe* This() { return (CwImportCoe*)Get(); }

        public double Scale
        {
            get
            {
                // Casts Get() directly, giving the same pointer that This() would return.
                double result = Module1.apt((CwImportCoe*)Get());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.apu((CwImportCoe*)Get(), value);
                GC.KeepAlive(this);
            }
        }

    }

    public unsafe class ICwExportCoe : INativeWrapper
    {
        protected unsafe CwExportCoe* This()
            { return (CwExportCoe*)Get(); }

        public double Scale
        {
            get
            {
                double result = Module1.alv((CwExportCoe*)Get());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.alw((CwExportCoe*)Get(), value);
                GC.KeepAlive(this);
            }
        }

    }

}
