using System;
using HomeFinancing.SysManage;
using Microsoft.Win32;
using ZalneNex.Utility;
using Xunit;

namespace HomeFinancing.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void SLEncrypt_RoundTripsAndRefusesShortOrForeignText()
        {
            string sn = SLEncrypt.DESEncrypt("Zhang San", "CHANGEME", "CHANGEIV");
            // Encrypting the same text twice gives different serials, and each still decrypts.
            // Serials can't be compared for equality.
            Assert.NotEqual(sn, SLEncrypt.DESEncrypt("Zhang San", "CHANGEME", "CHANGEIV"));
            Assert.Equal("Zhang San", SLEncrypt.DESDecrypt(sn, "CHANGEME", "CHANGEIV"));
            // Text that is too short or not a serial gives an empty string rather than an
            // exception.
            Assert.Equal("", SLEncrypt.DESDecrypt("ABC", "CHANGEME", "CHANGEIV"));
            Assert.Equal("", SLEncrypt.DESDecrypt("not a serial at all!", "CHANGEME", "CHANGEIV"));
            Assert.NotEqual("Zhang San", SLEncrypt.DESDecrypt(sn, "OTHERKEY", "CHANGEIV"));
        }

        [Fact]
        public void RegServer_TrialStartsOnceAndCountsDownFrom30Days()
        {
            RegServer rs = new RegServer();
            // The trial section is removed so the trial starts anew. Passing false means a missing
            // key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(rs.REG_SEC, false);
            rs = new RegServer();
            // Before the first CanUse, with no start date stored, CanUseDays returns 1.
            Assert.Equal(1, rs.CanUseDays());
            Assert.True(rs.CanUse());
            string start = "";
            Regs.ReadItem(rs.REG_SEC, rs.KEY_DATE, ref start);
            // A second CanUse leaves the stored start date unchanged.
            Assert.True(rs.CanUse());
            string again = "";
            Regs.ReadItem(rs.REG_SEC, rs.KEY_DATE, ref again);
            Assert.Equal(start, again);
            Assert.InRange(rs.CanUseDays(), 29, 30);

            Regs.WriteItem(rs.REG_SEC, rs.KEY_DATE, DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.InRange(rs.CanUseDays(), 19, 20);
            // A start date 31 days back is past the 30-day trial.
            Regs.WriteItem(rs.REG_SEC, rs.KEY_DATE, DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.False(rs.CanUse());
            Registry.CurrentUser.DeleteSubKeyTree(rs.REG_SEC, false);
        }
    }
}
