/*
 * Declares two sequentially laid-out structures for passing symbology flags to native decoder
 * calls: one holds only a mask and flags, the other adds minimum and maximum lengths. Each
 * constructor ignores its int argument, stores the marshalled size of its own struct in the first
 * field, selects every mask bit and sets the enable flag.
 */
namespace Honeywell.DataCollection.Decoding
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, StructLayout(LayoutKind.Sequential)]
    internal struct SymFlagsOnlyStruct
    {
        public int structSize;
        public BitMask m_mask;
        public SymFlags m_flags;
        public SymFlagsOnlyStruct(int v)
        {
            this.structSize = Marshal.SizeOf(typeof(SymFlagsOnlyStruct));
            this.m_mask = BitMask.ALL;
            this.m_flags = SymFlags.SYMBOLOGY_ENABLE;
        }
    }

    [Serializable, StructLayout(LayoutKind.Sequential)]
    internal struct SymFlagsRangeStruct
    {
        public int structSize;
        public BitMask m_mask;
        public SymFlags m_flags;
        public int m_minLength;
        public int m_maxLength;
        public SymFlagsRangeStruct(int v)
        {
            this.structSize = Marshal.SizeOf(typeof(SymFlagsRangeStruct));
            this.m_mask = BitMask.ALL;
            this.m_flags = SymFlags.SYMBOLOGY_ENABLE;
            this.m_minLength = -1;
            this.m_maxLength = -1;
        }
    }
}
