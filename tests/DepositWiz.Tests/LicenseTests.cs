/*
 * Checks the trial countdown, the registration state and the enum labels, all read through the
 * SystemSettings singleton. The class derives from TestStore. The trial start is moved back by
 * reflection, so the tests need no real waiting.
 */
using System;
using System.Reflection;
using DepositWiz.Definitions;
using DepositWiz.Util;
using ProviderLib;
using Xunit;

namespace DepositWiz.Tests
{
    public class LicenseTests : TestStore
    {
        static void StartTrialDaysAgo(int days)
        {
            // trialStartDate is a private instance field, so it is set by reflection. Setting it
            // to now minus the given number of days makes the trial look that many days old.
            typeof(SystemSettings).GetField("trialStartDate", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(SystemSettings.Instance, DateTime.Now.AddDays(-days));
        }

        [Fact]
        public void TheTrialLastsThirtyDaysFromTheFirstStart()
        {
            Assert.Equal(30, LicenseService.GetTrialDaysLeft());
            Assert.False(LicenseService.IsTrialPeriodExpired());
            Assert.True(SystemSettings.Instance.ShowTrialWindow);

            StartTrialDaysAgo(29);
            Assert.Equal(1, LicenseService.GetTrialDaysLeft());
            Assert.False(LicenseService.IsTrialPeriodExpired());

            // Past thirty days the count stops at 0 instead of going negative, and only then does
            // the trial count as expired.
            StartTrialDaysAgo(31);
            Assert.Equal(0, LicenseService.GetTrialDaysLeft());
            Assert.True(LicenseService.IsTrialPeriodExpired());
        }

        [Fact]
        public void TheLicenceServerRefusesCodesAndUnmarksARegisteredCopy()
        {
            // Submitting a code fails. A copy marked as registered is unmarked again by
            // CheckProductActivationState.
            Assert.False(LicenseService.SubmitRegistrationCode("ABCD-1234"));
            Assert.False(SystemSettings.Instance.Registered);

            SystemSettings.Instance.Registered = true;
            LicenseService.CheckProductActivationState();
            Assert.False(SystemSettings.Instance.Registered);
        }

        [Fact]
        public void EnumLabelsComeFromStringValues()
        {
            Assert.Equal("Money Order", StringEnum.GetStringValue(TransactionType.MoneyOrder));
            var values = StringEnum.ConvertEnumForBinding(TransactionType.Cash);
            // The binding list has six entries. The first shows Personal Check and the fourth
            // carries the value 3.
            Assert.Equal(6, values.Count);
            Assert.Equal("Personal Check", values[0].DisplayText);
            Assert.Equal(3, values[3].Int32Value);
            Assert.Equal("DepositAccount", StringEnum.GetStringValue(AccountType.DepositAccount));
        }
    }
}
