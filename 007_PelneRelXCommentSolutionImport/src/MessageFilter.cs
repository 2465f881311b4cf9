using System;
using System.Runtime.InteropServices;

namespace PelneRel.XComment.SolutionImport
{
    public class MessageFilter : IOleMessageFilter
    {
        [DllImport("Ole32.dll")]
        private static extern int
        CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter
        oldFilter);

        /// <summary>
        /// Installs this filter on the calling thread so busy COM calls are retried instead of
        /// failing; the previous filter is discarded.
        /// </summary>
        public static void Register()
        {
            IOleMessageFilter newFilter = new MessageFilter();
            IOleMessageFilter oldFilter = null;
            CoRegisterMessageFilter(newFilter, out oldFilter);
        }

        /// <summary>
        /// Passing null removes the current filter; call on the same thread that registered it.
        /// </summary>
        public static void Revoke()
        {
            IOleMessageFilter oldFilter = null;
            CoRegisterMessageFilter(null, out oldFilter);
        }

        // IOleMessageFilter functions.
        // Handle incoming thread requests.
        int IOleMessageFilter.HandleInComingCall(int dwCallType,
          IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            //Return the SERVERCALL_ISHANDLED constant.
            return 0;
        }

        //Thread call was rejected, so try again.
        int IOleMessageFilter.RetryRejectedCall(IntPtr hTaskCallee,
          int dwTickCount, int dwRejectType)
        {
            // Reject type 2 means the server is busy; 101 asks COM to retry after that many
            // milliseconds.
            if (dwRejectType == 2)
            // server rejected the call
            {
                // Retry the thread call immediately if return >=0 &
                // <100.
                //Return indicated of milliseconds to for retry
                return 101;
            }
            // A negative value tells COM to cancel the call.
            return -1;
        }

        // Flow control.
        int IOleMessageFilter.MessagePending(IntPtr hTaskCallee,
          int dwTickCount, int dwPendingType)
        {
            // Value 2 tells COM to keep waiting while pending messages are handled.
            return 2;
        }
    }

    /// <summary>
    /// Native COM interface; method order and the GUID must match the OLE definition exactly.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000016-0000-0000-C000-000000000046")]
    internal interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
