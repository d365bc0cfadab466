/*
 * Gives code Windows credentials for reaching a network share, in two ways. LogonImpersonate logs
 * the account on with LogonUser and impersonates the resulting token from construction until
 * Dispose, so it is meant to wrap work in a using block; Dispose undoes the impersonation first
 * and only then closes the token. WNetHelper instead connects a drive letter to a UNC path through
 * WNetAddConnection2, passing the account name and password along.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TalteVo.Services
{
    /// <summary>
    /// 切换用户: runs the rest of the request as the given Windows account (domain\user or user),
    /// for access to a network share (Windows only: advapi32).
    /// </summary>
    public class LogonImpersonate : IDisposable
    {
        /// <summary>
        /// With logon type 9 the thread keeps its local identity and the given credentials are used
        /// only for outbound network connections, so a wrong password does not fail here but when a
        /// share is first reached.
        /// </summary>
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        /// <summary>
        /// LOGON32_LOGON_NEW_CREDENTIALS needs this provider value.
        /// </summary>
        private const int LOGON32_PROVIDER_WINNT50 = 3;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        private IntPtr token = IntPtr.Zero;
        private WindowsImpersonationContext context;

        public LogonImpersonate(string userName, string password)
        {
            string domain = ".";
            int i = userName.IndexOf('\\');
            if (i >= 0)
            {
                domain = userName.Substring(0, i);
                userName = userName.Substring(i + 1);
            }
            if (!LogonUser(userName, domain, password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, out token))
            {
                // GetLastWin32Error is read straight after the failed call, which SetLastError =
                // true on the import allows; in that case no impersonation has begun.
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            context = WindowsIdentity.Impersonate(token);
        }

        public void Dispose()
        {
            if (context != null)
            {
                // Undo runs before CloseHandle so the thread stops using the token before its
                // handle is released; resetting both fields makes a second Dispose do nothing.
                context.Undo();
                context = null;
            }
            if (token != IntPtr.Zero)
            {
                CloseHandle(token);
                token = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// 映射盘符到网络路径 (Windows only: mpr.dll)
    /// </summary>
    public static class WNetHelper
    {
        private const int RESOURCETYPE_DISK = 1;

        /// <summary>
        /// Field order and types must match the native NETRESOURCE layout, because the struct is
        /// passed by reference as it is; the Unicode charset marshals the strings as UTF-16 for the
        /// wide entry point.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NetResource
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(ref NetResource netResource, string password, string userName, int flags);

        /// <summary>
        /// Connects localName (e.g. "Z:") to networkPath (\\server\share) as the given user;
        /// returns 0 on success, else the Windows error code.
        /// </summary>
        public static int WNetAddConnection(string userName, string password, string networkPath, string localName)
        {
            NetResource res = new NetResource();
            res.dwType = RESOURCETYPE_DISK;
            res.lpLocalName = localName;
            res.lpRemoteName = networkPath;
            // dwScope, dwDisplayType and dwUsage stay 0 and flags is 0, so no connection options
            // are set; the native return code comes back unchanged.
            return WNetAddConnection2(ref res, password, userName, 0);
        }
    }
}
