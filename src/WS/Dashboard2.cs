/*
 * Declares an otherwise empty DevExpress dashboard whose setup only creates a component container,
 * which is released again when the dashboard is disposed.
 */
namespace WS
{
    using DevExpress.DashboardCommon;
    using System.ComponentModel;

    public class Dashboard2 : Dashboard
    {
        private System.ComponentModel.IContainer components = null;

        public Dashboard2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
