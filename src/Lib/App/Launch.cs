namespace Ice.Lib.App
{
    /// <summary>
    /// Logic class for form UD06Entry
    /// </summary>
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        #region Method
        /// <summary>
        /// Creates the transaction and the form for the launch
        /// </summary>
        protected override void InitializeLaunch()
        {
            // The transaction is created first because the form's constructor takes it; the form
            // binds to this transaction's data.
            this.lTrans = new Ice.UI.App.UD06Entry.Transaction(this);
            this.lForm = new Ice.UI.App.UD06Entry.UD06Form(this.lTrans);
        }
        #endregion
  }
}
