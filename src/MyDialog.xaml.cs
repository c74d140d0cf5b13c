using System;
using System.Windows;
using Microsoft.Win32;

namespace NetCast
{
    /// <summary>
    /// Interaction logic for MyDialog.xaml
    /// </summary>
    public partial class MyDialog : Window
    {
        /// <summary>
        /// Stays null until a file is picked or the property is set; OK will not close while it is
        /// null.
        /// </summary>
        private string App1Icon;

        public MyDialog()
        {
            InitializeComponent();
        }

        public string App1NameResponse
        {
            get { return App1NameTextBox.Text; }
            set { App1NameTextBox.Text = value; }
        }

        public string App1ExecResponse
        {
            get { return App1ExecTextBox.Text; }
            set { App1ExecTextBox.Text = value; }
        }

        public string App1IconResponse
        {
            get { return App1Icon; }
            set { App1Icon = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Only null blocks closing, so an empty string set through App1IconResponse still
            // passes.
            if (App1Icon == null)
            {
                System.Windows.MessageBox.Show("Please Specify an Icon");
                return;
            }
            // Setting DialogResult closes the window, and is only valid when it was opened with
            // ShowDialog.
            this.DialogResult = true;
        }

        private void IconButton_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".png"; // Default file extension
            dlg.Filter = "PNG Files (.png)|*.png"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // A cancelled picker leaves any earlier choice in place.
                App1Icon = dlg.FileName;
            }
        }
    }
}
