/*
 * Holds the state of a login form for binding. The login and password setters recompute whether
 * Enter may run and whether each field is empty, and they raise change notifications so bound
 * controls update. Enter and Cancel are exposed as relay commands, and the two Executed methods
 * switch their matching flag off.
 */
using System.ComponentModel;
using System.Windows.Input;


namespace YouGrade.Silverlight.ViewModel
{
    public class LoginViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Enter starts disabled and Cancel enabled; both fields start empty, matching the empty
        /// login and password strings.
        /// </summary>
        private bool enterCanExecute = false;
        private bool cancelCanExecute = true;
        private bool loginEmpty = true;
        private bool passwordEmpty = true;
        #region Construction
        public LoginViewModel()
        {
        }
        #endregion
        #region Command Bindings
        /// <summary>
        /// Each read builds a new RelayCommand, so bindings get a fresh instance every time; Enter
        /// itself only re-raises the EnterCanExecute notification.
        /// </summary>
        public ICommand EnterCommand
        {
            get
            {
                return new SilverlightCommands.RelayCommand(param => Enter());
            }
        }
        #endregion
        #region EnterCanExecute
        public bool EnterCanExecute
        {
            get
            {
                return enterCanExecute;
            }
        }
        /// <summary>
        /// Turns Enter off until Login or Password is set again, since only those setters recompute
        /// the flag.
        /// </summary>
        public void EnterExecuted()
        {
            enterCanExecute = false;
            OnPropertyChanged("EnterCanExecute");
        }

        #endregion
        #region CancelCommand
        public ICommand CancelCommand
        {
            get
            {
                return new SilverlightCommands.RelayCommand(param => Cancel());
            }
        }
        #endregion
        #region CancelCanExecute
        public bool CancelCanExecute
        {
            get
            {
                return cancelCanExecute;
            }
        }
        public void CancelExecuted()
        {
            cancelCanExecute = false;
            OnPropertyChanged("CancelCanExecute");
        }

        #endregion
        #region Login
        private string login = "";

        public string Login
        {
            get
            {
                return login;
            }
            set
            {
                login = value;
                OnPropertyChanged("Login");
                // Enter is allowed only when both fields are non-empty, e.g. login "abc" with an
                // empty password gives false; a null value would throw on Length.
                enterCanExecute = login.Length > 0 && password.Length > 0;
                OnPropertyChanged("EnterCanExecute");
                // Goes through the LoginEmpty setter after EnterCanExecute is raised, so the
                // emptiness flag sends its own notification.
                LoginEmpty = login.Length == 0;
            }
        }
        #endregion
        #region Password
        private string password = "";

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                OnPropertyChanged("Password");
                // Same rule as in the Login setter, so typing in either field updates the flag.
                enterCanExecute = login.Length > 0 && password.Length > 0;
                OnPropertyChanged("EnterCanExecute");
                PasswordEmpty = password.Length == 0;
            }
        }
        #endregion
        #region LoginEmpty
        public bool LoginEmpty
        {
            get
            {
                return loginEmpty;
            }
            set
            {
                loginEmpty = value;
                OnPropertyChanged("LoginEmpty");
            }
        }
        #endregion
        #region PasswordEmpty
        public bool PasswordEmpty
        {
            get
            {
                return passwordEmpty;
            }
            set
            {
                passwordEmpty = value;
                OnPropertyChanged("PasswordEmpty");
            }
        }
        #endregion
        #region Private Methods
        private void Enter()
        {
            OnPropertyChanged("EnterCanExecute");
        }
        /// <summary>
        /// Cancel does nothing; only CancelExecuted changes cancelCanExecute.
        /// </summary>
        private void Cancel()
        {
        }
        #endregion
        #region Event Handling
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
