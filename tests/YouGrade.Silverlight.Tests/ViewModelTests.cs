/*
 * Tests the view models on their own, without the host: LoginViewModel's Enter rule and empty
 * flags, and ResultViewModel's pass decision and bar lengths.
 */
using Xunit;
using YouGrade.Silverlight.ViewModel;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.Tests
{
    public class ViewModelTests
    {
        [Theory]
        [InlineData("ana", "ana123", true, false, false)]
        [InlineData("ana", "", false, false, true)]
        [InlineData("", "ana123", false, true, false)]
        [InlineData("", "", false, true, true)]
        public void EnterCanExecuteOnlyWithBothLoginAndPassword(string login, string password, bool enterCanExecute, bool loginEmpty, bool passwordEmpty)
        {
            // Each view model is built with the two properties set in opposite orders. The flags
            // must come out the same whichever property is set last.
            LoginViewModel passwordLast = new LoginViewModel { Login = login, Password = password };
            LoginViewModel loginLast = new LoginViewModel { Password = password, Login = login };
            Assert.Equal((enterCanExecute, loginEmpty, passwordEmpty), (passwordLast.EnterCanExecute, passwordLast.LoginEmpty, passwordLast.PasswordEmpty));
            Assert.Equal((enterCanExecute, loginEmpty, passwordEmpty), (loginLast.EnterCanExecute, loginLast.LoginEmpty, loginLast.PasswordEmpty));
        }

        [Theory]
        [InlineData(2.0, true, "Pass", 30.0)]
        [InlineData(1.5, false, "Fail", 22.5)]
        public void ResultPassesFromTheMinimumOnWithBarsOf15PerAnswer(double result, bool pass, string yourGrade, double resultBarLength)
        {
            // Bars are 15 per answer: a minimum of 2 gives 30, a result of 2.0 gives 30 and a
            // result of 1.5 gives 22.5. A result equal to the minimum passes; 1.5 is below 2 and
            // fails.
            ResultViewModel viewModel = new ResultViewModel(new User(), new ExamDef { MinimumOfCorrectAnswers = 2 }, result);
            Assert.Equal((pass, yourGrade, resultBarLength, 30.0), (viewModel.Pass, viewModel.YourGrade, viewModel.ResultBarLength, viewModel.MinimumGradeBarLength));
        }
    }
}
