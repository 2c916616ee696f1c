/*
 * Drives the DalvoFen SDK singleton through its asynchronous calls, each taking a success and a
 * failure delegate whose answers arrive only as EngineHost runs frames, so every call is followed
 * by RunUntil with a frame bound. The constructor gives each test its own empty data folder and
 * data version through environment variables, then initialises the SDK; Dispose undoes all three.
 * The login test depends on what the SDK keeps in that folder across a logout and a second
 * InitSDK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Seltaria;
using UnityEngine;
using Xunit;

namespace Tests.Seltaria
{
    /// <summary>
    /// Calls DalvoFen as the game does, against the native stand-in (libSeltariaNative.so), with the
    /// engine stand-in running frames so that DalvoFenManager delivers the queued answers. Each test
    /// is a new device: an empty folder named by SELTARIA_DATA_DIR.
    /// </summary>
    [Collection("Engine")]
    public class DalvoFenTest : IDisposable
    {
        /// <summary>
        /// The most frames RunUntil may run; its false result then fails the Assert.True around it.
        /// </summary>
        private const int MaxFrames = 10;

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test instance gets a folder
        /// of its own and no login carries over between tests.
        /// </summary>
        private readonly string m_Device = Path.Combine(Path.GetTempPath(), "seltaria-" + Guid.NewGuid().ToString("N"));

        public DalvoFenTest()
        {
            EngineHost.Reset();
            Directory.CreateDirectory(m_Device);
            // Both variables are set before InitSDK so that it picks them up.
            Environment.SetEnvironmentVariable("SELTARIA_DATA_DIR", m_Device);
            // Read back as versionInfo["dataVer"] in the version test.
            Environment.SetEnvironmentVariable("SELTARIA_DATA_VERSION", "local");
            Assert.True(DalvoFen.Instance.InitSDK());
        }

        public void Dispose()
        {
            EngineHost.Reset();
            // Setting null removes the variables, so the next test starts without them.
            Environment.SetEnvironmentVariable("SELTARIA_DATA_DIR", null);
            Environment.SetEnvironmentVariable("SELTARIA_DATA_VERSION", null);
            // Recursive, taking the saved login with it.
            Directory.Delete(m_Device, true);
        }

        [Fact]
        public void VersionInfoReachesItsSuccessDelegate()
        {
            Dictionary<string, object> versionInfo = null;
            // Nullable so that "never answered" differs from "answered false"; RunUntil has
            // already proved the delegate ran before .Value is read.
            bool? maintenance = null;
            DalvoFen.Instance.GetVersionInfo((isMaintenance, maintenanceMsg, info) => { maintenance = isMaintenance; versionInfo = info; },
                (code, msg, infos) => Assert.Fail("version info failed: " + code));

            Assert.True(EngineHost.RunUntil(() => versionInfo != null, MaxFrames));
            Assert.False(maintenance.Value);
            Assert.Equal("local", versionInfo["dataVer"]);
        }

        [Fact]
        public void NewDeviceFailsAutoLoginThenGuestLoginIsKeptForTheNextStart()
        {
            // Zero means no answer yet; the wait below ends on any non-zero code.
            int failureCode = 0;
            string failureMsg = null;
            Dictionary<string, object> failureInfos = null;
            DalvoFen.Instance.TryAutoLogin((uid, ts, token, infos) => Assert.Fail("auto login on a new device"),
                (code, msg, infos) => { failureCode = code; failureMsg = msg; failureInfos = infos; });
            Assert.True(EngineHost.RunUntil(() => failureCode != 0, MaxFrames));
            // The specific code expected when the device has no saved login.
            Assert.Equal(-728, failureCode);
            Assert.False(string.IsNullOrEmpty(failureMsg));
            Assert.NotNull(failureInfos);
            Assert.False(DalvoFen.Instance.IsEnableAutoLogin);

            int guestUid = 0;
            string guestToken = null;
            Dictionary<string, object> guestInfos = null;
            DalvoFen.Instance.Login(false, new AuthInfo().setGuest(null), (uid, ts, token, infos) => { guestUid = uid; guestToken = token; guestInfos = infos; },
                (code, msg, infos) => Assert.Fail("guest login failed: " + code));
            Assert.True(EngineHost.RunUntil(() => guestUid != 0, MaxFrames));
            Assert.False(string.IsNullOrEmpty(guestToken));
            Assert.True(guestInfos.ContainsKey("locale"));
            Assert.True(DalvoFen.Instance.IsGuest);

            // A logout, then the next start's InitSDK, which reads the device's login back.
            bool loggedOut = false;
            // Logging out, then calling InitSDK again, acts as the next start of the app on the
            // same folder.
            DalvoFen.Instance.Logout(() => loggedOut = true, (code, msg, infos) => Assert.Fail("logout failed: " + code));
            Assert.True(EngineHost.RunUntil(() => loggedOut, MaxFrames));
            Assert.True(DalvoFen.Instance.InitSDK());

            int autoUid = 0;
            DalvoFen.Instance.TryAutoLogin((uid, ts, token, infos) => autoUid = uid, (code, msg, infos) => Assert.Fail("auto login failed: " + code));
            Assert.True(EngineHost.RunUntil(() => autoUid != 0, MaxFrames));
            // Same uid as the guest login, so the login really was read back from the folder.
            Assert.Equal(guestUid, autoUid);
        }
    }
}
