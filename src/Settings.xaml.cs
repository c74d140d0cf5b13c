/*
 * Collects three text labels and an optional PNG icon path in a WPF window, so a caller can preset
 * the values through the Response properties, show it, and read them back after OK. The label
 * properties read and write the text boxes directly, while the icon path lives in a field that
 * only the file picker or its property changes.
 */
using System;
using System.Windows;
using Microsoft.Win32;

namespace NetCast
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : Window
    {
        /// <summary>
        /// Stays null until a file is picked or TvCardIconResponse is set, and OK closes the window
        /// even while it is null.
        /// </summary>
        private string TvCardIcon;

        public Settings()
        {
            InitializeComponent();
        }

        public string TvCardLabelResponse
        {
            get { return TvCardLabelTextBox.Text; }
            set { TvCardLabelTextBox.Text = value; }
        }

        public string Card1LabelResponse
        {
            get { return Card1LabelTextBox.Text; }
            set { Card1LabelTextBox.Text = value; }
        }

        public string Card2LabelResponse
        {
            get { return Card2LabelTextBox.Text; }
            set { Card2LabelTextBox.Text = value; }
        }

        public string TvCardIconResponse
        {
            get { return TvCardIcon; }
            set { TvCardIcon = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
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
                // Cancelling the picker leaves any previously chosen path in place.
                TvCardIcon = dlg.FileName;
            }
        }
    }
}
