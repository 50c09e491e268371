/*
 * Holds the details of one Wi-Fi hotspot as plain mutable state: three strings and four integers.
 * Each property returns or stores its backing field unchanged. No member depends on another, so
 * properties can be set in any order.
 */
namespace DrataVel.Reader.Demo.Entity
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The runtime serializer records these private fields by name, so renaming or removing one
    /// changes the serialized form and can stop earlier data from being read back.
    /// </summary>
    [Serializable]
    public class WifiHotspotInfo
    {
        private string ssid;
        private string bssid;
        private string capabilities;
        private int level;
        private int frequency;
        private int networkId;
        private int status;

        /// <summary>
        /// Instances start with NetworkId and Status at -1 instead of the default 0, while the
        /// strings start as null and Level and Frequency start at 0. Every accessor is marked
        /// NoInlining, so the JIT keeps each one as a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WifiHotspotInfo()
        {
            this.networkId = -1;
            this.status = -1;
        }

        /// <summary>
        /// No setter checks its input: null or empty strings and any integer, negatives included,
        /// are stored as given.
        /// </summary>
        public string SSID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ssid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ssid = value;
            }
        }

        public string BSSID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.bssid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.bssid = value;
            }
        }

        public string Capabilities
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.capabilities;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.capabilities = value;
            }
        }

        public int Level
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.level;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.level = value;
            }
        }

        public int Frequency
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.frequency;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.frequency = value;
            }
        }

        public int NetworkId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.networkId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.networkId = value;
            }
        }

        /// <summary>
        /// Status keeps the constructor's -1 until a caller assigns it.
        /// </summary>
        public int Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.status = value;
            }
        }
    }
}
