// Stand-in for NI's RFmx Instr .NET library (NationalInstruments.RFmx.InstrMX): the instrument
// session that RFmx WLAN signal configurations live on. Sessions, signals and errors live in the
// native stand-in (niRFmxWLAN.c); this file only opens and closes them and asks about signals.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>Status codes of RFmx calls.</summary>
    public enum RFmxErrorCodes
    {
        Success = 0,
    }

    /// <summary>A signal configuration of a personality, owned by an instrument session.</summary>
    public interface ISignalConfiguration
    {
        string SignalConfigurationName { get; }
        Type SignalConfigurationType { get; }
    }

    /// <summary>The exception RFmx calls throw when the driver reports an error.</summary>
    public class RFmxException : Exception
    {
        public RFmxException(string message)
            : base(message)
        {
        }
    }

    /// <summary>An RFmx instrument session on the (stand-in) analyzer.</summary>
    public class RFmxInstrMX : IDisposable
    {
        private static readonly Dictionary<string, RFmxInstrMX> OpenSessions = new Dictionary<string, RFmxInstrMX>();
        private readonly string _resourceName;
        private readonly RFmxInstrMXHandle _handle;
        private readonly RFmxInstrMXImpl _impl;

        /// <summary>Opens a session to the named resource.</summary>
        public RFmxInstrMX(string resourceName, string optionString)
        {
            IntPtr handle;
            // The status of the initialize call is dropped here. RFmx instead throws an
            // RFmxException when a session cannot be opened.
            RFmxInstrMXImpl.RFmxInstr_Initialize(resourceName, optionString, out handle);
            _resourceName = resourceName;
            _handle = new RFmxInstrMXHandle(handle);
            _impl = new RFmxInstrMXImpl(_handle);
            lock (OpenSessions)
            {
                OpenSessions[resourceName] = this;
            }
        }

        public RFmxInstrMXImpl Impl
        {
            get { return _impl; }
        }

        public RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        /// <summary>Forgets this session as the open session of its resource, once the driver no longer knows its handle.</summary>
        public void RemoveCurrentResourceFromMap()
        {
            lock (OpenSessions)
            {
                RFmxInstrMX session;
                if (OpenSessions.TryGetValue(_resourceName, out session) && session == this)
                {
                    OpenSessions.Remove(_resourceName);
                }
            }
        }

        /// <summary>Closes the session; later calls on it fail with the driver's invalid-session error.</summary>
        public void Close()
        {
            RemoveCurrentResourceFromMap();
            RFmxInstrMXImpl.RFmxInstr_Close(_handle);
        }

        public void Dispose()
        {
            Close();
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The handle of an instrument session in the native driver.</summary>
    public sealed class RFmxInstrMXHandle : SafeHandle
    {
        internal RFmxInstrMXHandle(IntPtr handle)
            : base(IntPtr.Zero, true)
        {
            SetHandle(handle);
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        // The session ends with RFmxInstrMX.Close, not with the handle object.
        protected override bool ReleaseHandle()
        {
            return true;
        }
    }

    /// <summary>The calls of an instrument session that personalities use.</summary>
    public sealed class RFmxInstrMXImpl
    {
        private const int InvalidSessionHandleError = -385001;
        private readonly RFmxInstrMXHandle _handle;

        internal RFmxInstrMXImpl(RFmxInstrMXHandle handle)
        {
            _handle = handle;
        }

        public static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle(IntPtr.Zero);

        public static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidSessionHandleError;
        }

        public int CheckIfSignalExists(string signalName, out bool exists, out int personality)
        {
            int existsInt;
            int status = RFmxInstr_CheckIfSignalExists(_handle, signalName, out existsInt, out personality);
            exists = existsInt != 0;
            return status;
        }

        public int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return RFmxInstr_CreateDefaultSignalConfiguration(_handle, signalName, personalityId);
        }

        [DllImport("niRFmxWLAN.dll")]
        internal static extern int RFmxInstr_Initialize(string resourceName, string optionString, out IntPtr handle);

        [DllImport("niRFmxWLAN.dll")]
        internal static extern int RFmxInstr_Close(RFmxInstrMXHandle handle);

        [DllImport("niRFmxWLAN.dll")]
        private static extern int RFmxInstr_CheckIfSignalExists(RFmxInstrMXHandle handle, string signalName, out int exists, out int personality);

        [DllImport("niRFmxWLAN.dll")]
        private static extern int RFmxInstr_CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, string signalName, int personalityId);
    }
}
