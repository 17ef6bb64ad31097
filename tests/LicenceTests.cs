/*
 * Tests the licence and security providers directly. With no licence file nothing is licensed, and
 * a key is refused when its embedded check hash does not match. A group's hash holds only while
 * the group's fields are unchanged, and a trial record accepts only its recorded start. The
 * constructor calls StandIn.Host so that System.Web is set up before any test touches it.
 */
using System;
using System.ComponentModel;
using TeamAlertsLicenseProvider;
using TeamAlertsSecurityProvider;
using Xunit;

public class LicenceTests
{
    public LicenceTests()
    {
        StandIn.Host();
    }

    /// <summary>
    /// Exposes the protected key check and the non-public md5 helper.
    /// </summary>
    private class Provider : TeamAlertsLicFileProvider
    {
        public bool Accepts(string key) { return IsKeyValid(key); }
        public string Md5(string text) { return (string)StandIn.Invoke(typeof(TeamAlertsLicFileProvider), this, "md5", text); }
    }

    [Fact]
    public void WithoutALicenceFileNothingIsLicensed()
    {
        Assert.False(LicenseManager.IsValid(typeof(MasterPage)));
        Assert.False(LicenseManager.IsValid(typeof(SecurityProvider)));
    }

    [Fact]
    public void AKeyWithAWrongCheckHashIsRefused()
    {
        Provider provider = new Provider();
        string body = new string('7', 256) + provider.Md5("not the check");
        // Each hash is 32 characters, so 256 + 32 + 32 = 320; the tail correctly hashes the body,
        // but the embedded check hashes the wrong text.
        string key = body + provider.Md5(body);

        Assert.Equal(320, key.Length);
        Assert.False(provider.Accepts(key));
        // A key of the right length made of no valid hashes is refused too.
        Assert.False(provider.Accepts(new string('7', 320)));
    }

    [Fact]
    public void AnUnlicensedGroupIsValidOnlyWithItsOwnHash()
    {
        DateTime date0 = new DateTime(2026, 12, 1);
        SubscriptionEmailGroup group = new SubscriptionEmailGroup(4, 9, "S-1", "System.Title", "a@example.test", new DateTime(2026, 12, 2), "");
        SecurityProvider provider = new SecurityProvider();
        // RH holds the base64 hash of the group as it stands, tying validity to these field
        // values.
        group.RH = Convert.ToBase64String(provider.GetSubsNHash(date0, group));

        Assert.True(provider.SubsNIsValid(date0, group));
        group.Emails = "b@example.test";
        Assert.False(provider.SubsNIsValid(date0, group));
    }

    [Fact]
    public void TheTrialRecordHoldsItsDateAndRefusesAnotherStartOrAnEarlierDay()
    {
        DateTime date0 = new DateTime(2026, 12, 1);
        DateTime dateL = new DateTime(2026, 12, 5);
        string hash = (string)StandIn.Invoke(typeof(SecurityProvider), new SecurityProvider(), "GetLicenseDataHash", date0, dateL);
        byte[] rh = Convert.FromBase64String(hash);
        SecurityProviderHelper helper = new SecurityProviderHelper();

        // The recorded start with the same last date compares equal (0).
        Assert.Equal(0, helper.CompareLicenseData(Bytes(date0), Bytes(dateL), rh));
        // A later last date, three days on, still matches.
        Assert.Equal(0, helper.CompareLicenseData(Bytes(date0), Bytes(dateL.AddDays(3)), rh));
        // A start moved by one day, or a last date one day earlier, gives a non-zero result.
        Assert.NotEqual(0, helper.CompareLicenseData(Bytes(date0.AddDays(1)), Bytes(dateL), rh));
        Assert.NotEqual(0, helper.CompareLicenseData(Bytes(date0), Bytes(dateL.AddDays(-1)), rh));
    }

    /// <summary>
    /// Packs DateTime.ToBinary into 8 bytes, the form in which CompareLicenseData receives dates
    /// here.
    /// </summary>
    private static byte[] Bytes(DateTime date)
    {
        return BitConverter.GetBytes(date.ToBinary());
    }
}
