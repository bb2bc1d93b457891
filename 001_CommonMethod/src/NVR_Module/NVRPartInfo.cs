/*
 * Describes one region of the NVR layout: type, start address, block size and block count.
 */
using System;

namespace NVR_Module
{
    public class NVRPartInfo
    {
        public AreaType type;
        public UInt32 address;
        public UInt32 size;
        public UInt32 count;
    }
}
