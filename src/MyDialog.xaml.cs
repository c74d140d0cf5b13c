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
        private string AppIcon;

        public MyDialog()
        {
            InitializeComponent();
        }

        public string AppNameResponse
        {
            get { return AppNameTextBox.Text; }
            set { AppNameTextBox.Text = value; }
        }

        public string AppExecResponse
        {
            get { return AppExecTextBox.Text; }
            set { AppExecTextBox.Text = value; }
        }

        public string AppIconResponse
        {
            get { return AppIcon; }
            set { AppIcon = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Only null blocks closing, so an empty string set through AppIconResponse still
            // passes.
            if (AppIcon == null)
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
                AppIcon = dlg.FileName;
            }
        }
    }
}
