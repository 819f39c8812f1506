using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Controls.CredentialControls.ViewModel;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Controls.Setting.ViewModel;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using Xunit;
using R = PeldeRel.Resources.Resources;

namespace PeldeRel.Tests.Controls
{
    /// <summary>
    /// Log in: the login window's view model checks the password locally and turns the status
    /// returned by the credential check into the message shown under the password.
    /// </summary>
    public class LoginValidationTests
    {
        private static CredentialsLoginWindowViewModel NewLogin()
        {
            return new CredentialsLoginWindowViewModel(AuthenticationMode.Account, "user@example.com", false);
        }

        public static IEnumerable<object[]> FailedStatuses()
        {
            yield return new object[] { DeviceStatus.RegisteredByAnotherUser, R.InvalidCredentialsForThisDeviceMessage };
            yield return new object[] { DeviceStatus.InvalidCredentials, R.InvalidCredentialsMessage };
            yield return new object[] { DeviceStatus.NotRegistered, R.Error_NotRegistered };
            yield return new object[] { DeviceStatus.AccountLocked, R.Error_AccountLocked };
            yield return new object[] { DeviceStatus.ConnectionFailed, R.CouldNotConnectToServers };
            yield return new object[] { DeviceStatus.Unknown, R.InvalidCredentialsMessage };
            yield return new object[] { DeviceStatus.Pending, R.InvalidCredentialsMessage };
        }

        [Theory]
        [MemberData(nameof(FailedStatuses))]
        public void EachFailedStatusHasItsMessage(DeviceStatus status, string message)
        {
            var vm = NewLogin();
            vm.UserDeviceAssociationStatus = status;
            vm.Validate(true);
            var error = Assert.Single(vm.ValidationErrors);
            Assert.Equal("Password", error.Key);
            Assert.Equal(message, error.Description);
            Assert.False(vm.IsUserAuthentic);
        }

        [Fact]
        public void OnlyRegisteredByYouLogsInWithoutError()
        {
            var vm = NewLogin();
            vm.UserDeviceAssociationStatus = DeviceStatus.RegisteredByYou;
            vm.Validate(true);
            Assert.Empty(vm.ValidationErrors);
            Assert.True(vm.IsUserAuthentic);
        }

        [Fact]
        public void EmptyPasswordIsRefusedBeforeAnyServiceCall()
        {
            var vm = NewLogin();
            vm.Password = "   ";
            vm.Validate(false);
            Assert.Equal(R.Error_PasswordEmpty, Assert.Single(vm.ValidationErrors).Description);
        }

    }

    /// <summary>
    /// Keep me logged in: the choice the main window caches the first login with is the one the
    /// context hands to its later re-caches (password or e-mail change, GetCredentials).
    /// </summary>
    public class KeepLoggedInTests
    {
        // Credentials' constructor reads the hardware id through WMI, which Mono lacks.
        internal static Credentials Login(string password)
        {
            var credentials = (Credentials)FormatterServices.GetUninitializedObject(typeof(Credentials));
            credentials.ID = "al@example.com";
            credentials.Password = password;
            return credentials;
        }

        [Fact]
        public void TheChoiceOfTheFirstLoginIsKeptByTheContext()
        {
            var context = ApplicationContext.Instance;
            try
            {
                context.CacheCredentials(Login("oldpass12"), true);
                Assert.True(context.KeepLoggedIn);
            }
            finally
            {
                context.RemoveCredentials();
            }
        }
    }

    /// <summary>
    /// Type a new password twice.
    /// </summary>
    public class NewPasswordEntryTests
    {
        [Fact]
        public void MatchingPasswordsPassAndClearAnEarlierMismatch()
        {
            var vm = new EnterNewPasswordWindowViewModel { NewPassword = "Abc123", VerifyPassword = "abc123" };
            Assert.False(vm.PasswordValid());
            Assert.True(vm.PasswordNotMatchInlineErrorMessageVisible);

            vm.VerifyPassword = "Abc123";
            Assert.True(vm.PasswordValid());
            Assert.False(vm.PasswordNotMatchInlineErrorMessageVisible);
        }

        [Theory]
        [InlineData(null, null)]
        [InlineData("  ", "  ")]
        [InlineData("Abc123", "")]
        [InlineData("", "Abc123")]
        public void BlankEntriesNeverPass(string newPassword, string verifyPassword)
        {
            var vm = new EnterNewPasswordWindowViewModel { NewPassword = newPassword, VerifyPassword = verifyPassword };
            Assert.False(vm.PasswordValid());
            Assert.True(vm.PasswordNotMatchInlineErrorMessageVisible);
        }
    }

    /// <summary>
    /// Puts the agent and billing services in test mode (mocks), as the program does when it
    /// starts with its mock switch.
    /// </summary>
    internal static class MockServices
    {
        private static readonly object Lock = new object();
        private static bool _ready;

        public static void Use()
        {
            lock (Lock)
            {
                if (_ready)
                {
                    return;
                }
                AgentMock.Use();
                ZuoraBillingService.SetUnitTestMode();
                _ready = true;
            }
        }
    }

    /// <summary>
    /// Change password: ready when three fields are filled; after an error every edit re-runs the
    /// checks (old password, then new == verify, then strength).
    /// </summary>
    public class ChangePasswordTests
    {
        private static ChangePasswordViewModel NewForm(List<string> failures)
        {
            MockServices.Use();
            var vm = new ChangePasswordViewModel();
            vm.PasswordChangeFailedEvent += (s, e) => failures.Add("failed");
            return vm;
        }

        [Fact]
        public void AMismatchIsCaughtBeforeAnyServiceCallAndClearsOnceFixed()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            vm.OldPassword = "oldpass12";
            vm.NewPassword = "newpass12";
            Assert.False(vm.IsReadyToChange);
            vm.VerifyPassword = "newpass13";
            Assert.True(vm.IsReadyToChange);

            vm.TryUpdatePasswordAsync();
            Assert.True(vm.IsMismatched);
            Assert.True(vm.ShowNewPasswordError);
            Assert.Single(failures);

            vm.VerifyPassword = "newpass12";
            Assert.False(vm.IsMismatched);
            Assert.False(vm.ShowNewPasswordError);
            Assert.True(vm.IsReadyToChange);
        }

        [Fact]
        public void MismatchIsReportedBeforeStrengthAndAWeakPasswordOnlyOnceTheyMatch()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            vm.OldPassword = "oldpass12";
            vm.NewPassword = "short";
            vm.VerifyPassword = "shorter";
            vm.TryUpdatePasswordAsync();
            Assert.True(vm.IsMismatched);
            Assert.False(vm.IsInvalid);

            vm.VerifyPassword = "short";
            Assert.False(vm.IsMismatched);
            Assert.True(vm.IsInvalid);
            Assert.False(vm.IsReadyToChange);

            vm.NewPassword = "lettersonly";
            vm.VerifyPassword = "lettersonly";
            Assert.True(vm.IsInvalid);
            Assert.Single(failures);
        }

        [Fact]
        public void AnOldPasswordOtherThanTheLoggedInOneFailsTheChangeAndIsFlagged()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            ApplicationContext.Instance.CacheCredentials(KeepLoggedInTests.Login("oldpass12"));
            try
            {
                vm.OldPassword = "oldpass13";
                vm.NewPassword = "newpass12";
                vm.VerifyPassword = "newpass12";
                vm.TryUpdatePasswordAsync();
            }
            finally
            {
                ApplicationContext.Instance.RemoveCredentials();
            }
            Assert.True(vm.IsIncorrect);
            Assert.True(vm.ShowOldPasswordError);
            Assert.False(vm.ShowNewPasswordError);
            Assert.Single(failures);
        }

        [Fact]
        public void AfterAnErrorAnEmptiedOldPasswordIsFlagged()
        {
            var vm = NewForm(new List<string>());
            vm.OldPassword = "oldpass12";
            vm.NewPassword = "newpass12";
            vm.VerifyPassword = "other";
            vm.TryUpdatePasswordAsync();

            vm.OldPassword = "";
            Assert.True(vm.IsIncorrect);
            Assert.True(vm.ShowOldPasswordError);
            Assert.False(vm.IsReadyToChange);
        }
    }

    /// <summary>
    /// Change e-mail: the old address comes from the agent's profile; mismatch, same-as-old and
    /// format are refused before the billing service is asked.
    /// </summary>
    public class ChangeEmailTests
    {
        private static EmailInfoVM NewForm(List<string> failures)
        {
            MockServices.Use();
            var vm = new EmailInfoVM();
            vm.EmailChangeFailedEvent += (s, e) => failures.Add("failed");
            return vm;
        }

        [Fact]
        public void TheProfileAddressIsShownAndAMismatchIsRefusedUntilFixed()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            string profileEmail = SoapAgentServiceApi.GetInstance().GetUserProfile().email;
            Assert.Equal(profileEmail, vm.GetEmail());
            Assert.Equal(profileEmail, vm.OldEmail);

            vm.NewEmail = "al@example.com";
            vm.VerifyEmail = "al@example.org";
            Assert.True(vm.IsReadyToChange);

            vm.TryUpdateEmailAsync();
            Assert.True(vm.IsMismatched);
            Assert.True(vm.ShowNewEmailError);
            Assert.Single(failures);

            vm.VerifyEmail = "al@example.com";
            Assert.False(vm.ShowNewEmailError);
            Assert.True(vm.IsReadyToChange);
        }

        [Fact]
        public void TheSameAddressIsRefusedBeforeItsFormatIsChecked()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            vm.NewEmail = vm.GetEmail();
            vm.VerifyEmail = "something else";
            vm.TryUpdateEmailAsync();
            Assert.True(vm.IsNewEmailSameAsOldEmail);
            Assert.False(vm.IsMismatched);
            Assert.Single(failures);
        }

        [Fact]
        public void AMalformedAddressIsFlaggedInvalid()
        {
            var failures = new List<string>();
            var vm = NewForm(failures);
            vm.GetEmail();
            vm.NewEmail = "not-an-address";
            vm.VerifyEmail = "not-an-address";
            vm.TryUpdateEmailAsync();
            Assert.True(vm.IsInvalid);
            Assert.False(vm.IsMismatched);
            Assert.Single(failures);
        }
    }

    /// <summary>
    /// Credit card entry.
    /// </summary>
    public class CreditCardEntryTests
    {
        private static string TwoDigitYear(DateTime date)
        {
            return (date.Year % 100).ToString("00", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void AVisaCardWithAFutureExpiryAndANameIsAccepted()
        {
            var nextYear = DateTime.Today.AddYears(1);
            var vm = new CreditCardVM
            {
                CreditCardNumber = "4111-1111-1111-1111",
                CreditCardExpirationMonth = "12",
                CreditCardExpirationYear = TwoDigitYear(nextYear),
                NameOnCreditCard = "Al Dente",
            };

            Assert.True(vm.CreditCardNumberValid);
            Assert.Equal(R.CreditCardTypeVisa, vm.LocalizedCardType);
            Assert.Equal("1111", vm.CreditCardLastFourDigitsInfo);
            Assert.True(vm.ExpirationDateMonthValid);
            Assert.True(vm.ExpirationDateYearValid);
            Assert.True(vm.IsCreditCardExpirationValid);
            Assert.True(vm.NameOnCardValid);
            Assert.Equal("0000-0000-0000-0000", vm.SetCreditCardNumberMask());
        }

        [Theory]
        [InlineData("0", false)]
        [InlineData("13", false)]
        [InlineData("ab", false)]
        [InlineData("", false)]
        [InlineData("1", true)]
        [InlineData("12", true)]
        public void MonthMustBeOneToTwelve(string month, bool valid)
        {
            Assert.Equal(valid, new CreditCardVM { CreditCardExpirationMonth = month }.ExpirationDateMonthValid);
        }

        [Fact]
        public void YearIsTwoDigitsAndAtMostTwentyFiveYearsAhead()
        {
            int shortYear = DateTime.Now.Year % 1000;
            Assert.True(new CreditCardVM { CreditCardExpirationYear = (shortYear + 25).ToString() }.ExpirationDateYearValid);
            Assert.False(new CreditCardVM { CreditCardExpirationYear = (shortYear + 26).ToString() }.ExpirationDateYearValid);
            Assert.False(new CreditCardVM { CreditCardExpirationYear = "0" }.ExpirationDateYearValid);
            Assert.False(new CreditCardVM { CreditCardExpirationYear = "100" }.ExpirationDateYearValid);
            Assert.False(new CreditCardVM { CreditCardExpirationYear = "yy" }.ExpirationDateYearValid);
        }

        [Fact]
        public void ACardStaysValidThroughTheLastDayOfItsExpiryMonth()
        {
            var today = DateTime.Today;
            var lastMonth = today.AddMonths(-1);
            var thisMonth = new CreditCardVM
            {
                CreditCardExpirationMonth = today.Month.ToString(CultureInfo.InvariantCulture),
                CreditCardExpirationYear = TwoDigitYear(today),
            };
            var expired = new CreditCardVM
            {
                CreditCardExpirationMonth = lastMonth.Month.ToString(CultureInfo.InvariantCulture),
                CreditCardExpirationYear = TwoDigitYear(lastMonth),
            };
            Assert.True(thisMonth.IsCreditCardExpirationValid);
            Assert.False(expired.IsCreditCardExpirationValid);
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("   ", false)]
        [InlineData("Al", false)]
        [InlineData("Alf", true)]
        public void NameNeedsThreeCharactersAndNotOnlySpaces(string name, bool valid)
        {
            Assert.Equal(valid, new CreditCardVM { NameOnCreditCard = name }.NameOnCardValid);
        }

        [Fact]
        public void AmexGetsItsOwnMaskAndAShortNumberKeepsTheLastFourDigits()
        {
            var vm = new CreditCardVM { CreditCardNumber = "378282246310005" };
            Assert.Equal(R.CreditCardTypeAmex, vm.LocalizedCardType);
            Assert.Equal("0000-000000-00000", vm.SetCreditCardNumberMask());
            Assert.Equal("0005", vm.CreditCardLastFourDigitsInfo);

            vm.CreditCardNumber = "12";
            Assert.Equal("0005", vm.CreditCardLastFourDigitsInfo);
        }

        [Theory]
        [InlineData("Mastercard")]
        [InlineData("discover")]
        [InlineData("AmericanExpress")]
        [InlineData("VISA")]
        [InlineData("")]
        public void StoredCardOfUnknownPrefixTakesTheServerTypeName(string serverType)
        {
            var expected = new Dictionary<string, string>
            {
                { "Mastercard", R.CreditCardTypeMastercard },
                { "discover", R.CreditCardDiscover },
                { "AmericanExpress", R.CreditCardTypeAmex },
                { "VISA", R.CreditCardTypeVisa },
                { "", R.CreditCardTypeUnavailable },
            };
            var vm = new CreditCardVM();
            vm.GetCreditCardInfo(new PaymentInfo
            {
                CreditCardNumber = "9999-XXXX-XXXX-1234",
                CreditCardType = serverType,
                CreditCardExpirationMonth = 7,
                CreditCardExpirationYear = 2031,
                CreditCardHolderName = "Al Dente",
            });
            Assert.Equal(expected[serverType], vm.LocalizedCardType);
            Assert.Equal("7", vm.CreditCardExpirationMonth);
            Assert.Equal("31", vm.CreditCardExpirationYear);
            Assert.Equal("Al Dente", vm.NameOnCreditCard);
        }
    }

    /// <summary>
    /// Billing address.
    /// </summary>
    public class BillingAddressTests
    {
        [Fact]
        public void ANewAddressStartsInTheUnitedStatesAndNeedsStreetCityStateAndZip()
        {
            var vm = new BillingInfoVM();
            Assert.Equal("United States", vm.Country);
            Assert.True(vm.CountryValid);
            Assert.False(vm.BillingAddress1Valid);
            Assert.False(vm.CityValid);
            Assert.False(vm.StateValid);
            Assert.False(vm.ZipValid);

            vm.BillingAddress1 = "1 Main St";
            vm.City = "Springfield";
            vm.State = "IL";
            vm.Zip = "62701";
            Assert.True(vm.BillingAddress1Valid && vm.CityValid && vm.StateValid && vm.ZipValid);
        }

        [Theory]
        [InlineData("12345", true)]
        [InlineData("12345-6789", true)]
        [InlineData("1234", false)]
        [InlineData("12345-67", false)]
        [InlineData("123456", false)]
        [InlineData("ABCDE", false)]
        public void ZipIsFiveDigitsWithAnOptionalFourDigitSuffix(string zip, bool valid)
        {
            Assert.Equal(valid, new BillingInfoVM { Zip = zip }.ZipValid);
        }

        [Fact]
        public void StoredAddressFillsOnlyGivenFieldsWhileCopyingTakesEveryField()
        {
            var stored = new BillingInfoVM(new PaymentInfo
            {
                CreditCardAddress1 = "1 Main St",
                CreditCardCity = "Springfield",
                CreditCardState = "IL",
                CreditCardPostalCode = "62701",
            });
            Assert.Equal("1 Main St", stored.BillingAddress1);
            Assert.Equal("", stored.Country);
            Assert.False(stored.CountryValid);

            var copy = new BillingInfoVM();
            copy.Update(stored);
            Assert.Equal("", copy.Country);
            Assert.Equal("62701", copy.Zip);
        }
    }

    /// <summary>
    /// Choose a payment plan, over the plans the mock billing service offers.
    /// </summary>
    public class PaymentPlanChoiceTests
    {
        private static List<SubscriptionPlan> MockPlans()
        {
            return new MockBillingService().GetSubscriptionPlans(null, CultureInfo.InvariantCulture, "device");
        }

        [Fact]
        public void OnlyTheFirstPricedPlanIsOfferedAndItStartsSelected()
        {
            var vm = new PaymentPlanVM(MockPlans(), true, false);

            var plan = Assert.Single(vm.AvailablePlans);
            Assert.Same(plan, vm.SelectedPlan);
            Assert.Equal("RateId0", plan.ProductRatePlanId);
            Assert.True(plan.IsMonthly);
            Assert.False(plan.FreeTrial);
            Assert.Equal(19.99m, plan.NetPrice);
            Assert.Equal(R.PaymentSubscription_GroupBox_MonthlyCapacity, plan.DataBindSubscriptionYearsInfo);
            Assert.Equal(DateTime.Today.AddMonths(1), plan.ExpirationDate);
            Assert.True(vm.ShowCancelButton);
        }

        [Fact]
        public void FreeAndUnpricedPlansAreSkipped()
        {
            var plans = new List<SubscriptionPlan>
            {
                new SubscriptionPlan { ListPrice = 0m, ProductRatePlanId = "Free", BillingPeriod = 1 },
                new SubscriptionPlan { ListPrice = null, ProductRatePlanId = "None", BillingPeriod = 1 },
                new SubscriptionPlan { ListPrice = 99m, ProductRatePlanId = "Yearly", BillingPeriod = 12 },
            };
            var vm = new PaymentPlanVM(plans, false, true);
            Assert.Equal("Yearly", Assert.Single(vm.AvailablePlans).ProductRatePlanId);
            Assert.True(vm.HasExpiredSubscriptionInfo);
            Assert.Empty(new PaymentPlanVM(null, false, false).AvailablePlans);
            Assert.Null(new PaymentPlanVM(null, false, false).SelectedPlan);
        }

        [Fact]
        public void PriceDiscountFreeTrialAndYearlyCaptionFollowThePlan()
        {
            var free = new PaymentPlan(new SubscriptionPlan { ListPrice = 0m, BillingPeriod = 1 });
            Assert.True(free.FreeTrial);
            Assert.Equal(R.PaymentFreeTrialSubscription_GroupBox_Capacity, free.DataBindSubscriptionYearsInfo);

            var yearly = new PaymentPlan(new SubscriptionPlan { ListPrice = 59.99m, Discount = 10m, BillingPeriod = 24, AutoRenew = true });
            Assert.False(yearly.FreeTrial);
            Assert.False(yearly.IsMonthly);
            Assert.Equal(49.99m, yearly.NetPrice);
            yearly.Tax = 1m;
            Assert.Equal(50.99m, yearly.Total);
            Assert.True(yearly.AutoRenew);
            Assert.Equal(DateTime.Today.AddYears(2), yearly.ExpirationDate);
            Assert.Equal(R.PaymentSubscription_GroupBox_YearlyCapacity, yearly.DataBindSubscriptionYearsInfo);

            var unknownPrice = new PaymentPlan(new SubscriptionPlan { ListPrice = null });
            Assert.False(unknownPrice.FreeTrial);
        }

        [Fact]
        public void AGivenEndDateIsKeptAndRenewalRollsItOnByOnePeriod()
        {
            var end = new DateTime(2030, 1, 31);
            var vm = new PaymentPlanVM(new List<SubscriptionPlan>
            {
                new SubscriptionPlan { ListPrice = 5m, BillingPeriod = 1, SubscriptionEndDate = end },
            }, false, false);
            Assert.Equal(end, vm.SelectedPlan.ExpirationDate);

            vm.SetNextExpirationDate();
            Assert.Equal(new DateTime(2030, 2, 28), vm.SelectedPlan.ExpirationDate);
        }

        [Fact]
        public void UpdateCopiesOnlyAutoRenewFromTheOtherChoice()
        {
            var mine = new PaymentPlanVM(MockPlans(), false, false);
            var other = new PaymentPlanVM(new List<SubscriptionPlan>
            {
                new SubscriptionPlan { ListPrice = 1m, BillingPeriod = 12, AutoRenew = true, ProductRatePlanId = "Other" },
            }, false, false);

            mine.Update(other);
            Assert.True(mine.SelectedPlan.AutoRenew);
            Assert.Equal("RateId0", mine.SelectedPlan.ProductRatePlanId);
        }
    }

    /// <summary>
    /// Security questions: both questions chosen and both answers given before a change is sent.
    /// </summary>
    public class SecurityQuestionTests
    {
        private static List<SecretQuestionVM> MockQuestions()
        {
            return new MockBillingService().GetSecurityQuestions(CultureInfo.InvariantCulture)
                .Select(q => new SecretQuestionVM(q)).ToList();
        }

        [Fact]
        public void ChangeIsReadyOnlyOnceBothQuestionsAndAnswersAreGiven()
        {
            var questions = MockQuestions();
            var vm = new SecurityQuestionsVM();
            int readyEvents = 0;
            vm.SecurityQuestionsReadyEvent += (s, e) => readyEvents++;

            vm.SecretQuestion1 = questions[0];
            vm.SecretAnswer1 = "Smith";
            vm.SecretQuestion2 = questions[1];
            Assert.False(vm.AreSecretQuestionsAndAnswersValid);
            Assert.Equal(0, readyEvents);

            vm.SecretAnswer2 = "Central High";
            Assert.True(vm.AreSecretQuestionsAndAnswersValid);
            Assert.True(vm.SecurityQuestionsReadyForChange);
            Assert.Equal(1, readyEvents);
            Assert.Equal("What is your mother's maiden name?", vm.SecretQuestion1.ToString());
        }

        [Fact]
        public void TheDialogIsOfferedEveryQuestionOfTheServiceAndNoneChosenWithoutALogin()
        {
            MockServices.Use();
            List<SecretQuestionVM> current;
            List<SecretQuestionVM> selected;
            SecretQuestionVM.LoadSecretQuestions(out current, out selected);

            var offered = ZuoraBillingService.GetInstance().GetSecurityQuestions(CultureInfo.CurrentUICulture);
            Assert.Equal(offered.Select(q => q.Question), current.Select(q => q.ToString()));
            Assert.Empty(selected);
        }

        [Fact]
        public void ClearingAnAnswerOrQuestionMakesTheChangeNotReady()
        {
            var questions = MockQuestions();
            var vm = new SecurityQuestionsVM
            {
                SecretQuestion1 = questions[0],
                SecretAnswer1 = "a",
                SecretQuestion2 = questions[1],
                SecretAnswer2 = "b",
            };

            vm.SecretAnswer1 = "";
            Assert.False(vm.IsSecretAnswer1Valid);
            Assert.False(vm.SecurityQuestionsReadyForChange);

            vm.SecretAnswer1 = " ";
            Assert.True(vm.SecurityQuestionsReadyForChange);

            vm.SecretQuestion2 = null;
            Assert.False(vm.IsSecretQuestion2Valid);
            Assert.False(vm.SecurityQuestionsReadyForChange);
        }
    }
}
