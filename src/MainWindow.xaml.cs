/*
 * Hosts a launcher window whose four tiles each start a configured program. Each tile has a pair
 * of mouse handlers: the _dr handler opens MyDialog and, when the dialog returns true, copies its
 * name, command and icon into the tile's controls and Exec field; the _d handler later passes that
 * field to Process.Start. Settings_d likewise copies the Settings dialog's responses into the TV
 * card and the two card labels. The remaining handlers either show a fixed message box or shut the
 * application down.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace NetCast;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    /// <summary>
    /// Launch targets for the four tiles; null until the tile's config dialog is accepted, and the
    /// click handlers refuse to start anything while null or empty.
    /// </summary>
    string App1Exec;
    string App2Exec;
    string Card1App1Exec;
    string Card2App1Exec;

    public MainWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shuts down the whole application through Application.Current rather than closing only this
    /// window, so any other open windows end too.
    /// </summary>
    private void Closebtn_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        Application.Current.Shutdown();
    }

    private void AppBar_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MessageBox.Show("app bar (more)");

    }

    private void Settings_d(object sender, System.Windows.Input.MouseEventArgs e)
    {

        var myWindow = new Settings();
        // ShowDialog blocks until the dialog closes and returns true only when it set DialogResult
        // to true, so cancelling or closing leaves every label unchanged.
        if(myWindow.ShowDialog() == true)
        {
            // The icon is guarded because the Uri constructor throws on a null string; the three
            // labels below are assigned even when their responses are null, which leaves them
            // showing nothing.
            if(myWindow.TvCardIconResponse != null)
            {
                TvPreview.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(myWindow.TvCardIconResponse));
            }
            TvCardLabel.Content = myWindow.TvCardLabelResponse;
            Card1Label.Content = myWindow.Card1LabelResponse;
            Card2Label.Content = myWindow.Card2LabelResponse;
        }
    }

    /// <summary>
    /// Launches the first tile's command; the other three _d launch handlers follow the same check,
    /// start and report steps with their own field.
    /// </summary>
    private void App1_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        if(string.IsNullOrEmpty(App1Exec))
        {
            System.Windows.MessageBox.Show("Exec is not set");
            return;
        }
        // Process.Start(string) on .NET 8 does not use the shell, so the value must name an
        // executable; a document path or a failing start is reported instead of crashing.
        try
        {
            Process.Start(App1Exec);
        }
        catch(System.ComponentModel.Win32Exception ex)
        {
            System.Windows.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same steps as App1_d but reads App2Exec, which only App2_dr assigns.
    /// </summary>
    private void App2_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        if(string.IsNullOrEmpty(App2Exec))
        {
            System.Windows.MessageBox.Show("Exec is not set");
            return;
        }
        try
        {
            Process.Start(App2Exec);
        }
        catch(System.ComponentModel.Win32Exception ex)
        {
            System.Windows.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same steps as App1_d but reads Card1App1Exec, which only Card1App1_dr assigns.
    /// </summary>
    private void Card1App1_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        if(string.IsNullOrEmpty(Card1App1Exec))
        {
            System.Windows.MessageBox.Show("Exec is not set");
            return;
        }
        try
        {
            Process.Start(Card1App1Exec);
        }
        catch(System.ComponentModel.Win32Exception ex)
        {
            System.Windows.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same steps as App1_d but reads Card2App1Exec, which only Card2App1_dr assigns.
    /// </summary>
    private void Card2App1_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        if(string.IsNullOrEmpty(Card2App1Exec))
        {
            System.Windows.MessageBox.Show("Exec is not set");
            return;
        }
        try
        {
            Process.Start(Card2App1Exec);
        }
        catch(System.ComponentModel.Win32Exception ex)
        {
            System.Windows.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Creates a new MyDialog per click; on acceptance the tile's label, command and icon are
    /// replaced together.
    /// </summary>
    private void App1_dr(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MyDialog appConfig = new MyDialog();
        if(appConfig.ShowDialog() == true)
        {
            App1Name.Content = appConfig.AppNameResponse;
            // The command is stored as given and not checked here, so an empty or unstartable
            // value surfaces only when the tile is clicked, as a message box from App1_d.
            App1Exec = appConfig.AppExecResponse;
            // new Uri(string) throws for a null or relative string, so AppIconResponse must hold
            // an absolute URI or rooted file path for BitmapImage to load.
            App1Icon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(appConfig.AppIconResponse));
        }
    }

    /// <summary>
    /// Same as App1_dr, filling the App2 controls and App2Exec; the two Card handlers below do the
    /// same for their tiles.
    /// </summary>
    private void App2_dr(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MyDialog appConfig = new MyDialog();
        if(appConfig.ShowDialog() == true)
        {
            App2Name.Content = appConfig.AppNameResponse;
            App2Exec = appConfig.AppExecResponse;
            App2Icon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(appConfig.AppIconResponse));
        }
    }

    private void Card1App1_dr(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MyDialog appConfig = new MyDialog();
        if(appConfig.ShowDialog() == true)
        {
            Card1App1Name.Content = appConfig.AppNameResponse;
            Card1App1Exec = appConfig.AppExecResponse;
            Card1App1Icon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(appConfig.AppIconResponse));
        }
    }

    private void Card2App1_dr(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MyDialog appConfig = new MyDialog();
        if(appConfig.ShowDialog() == true)
        {
            Card2App1Name.Content = appConfig.AppNameResponse;
            Card2App1Exec = appConfig.AppExecResponse;
            Card2App1Icon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(appConfig.AppIconResponse));
        }
    }

    /// <summary>
    /// Shows a fixed message; like TvAd_d and the two label handlers below, it changes no state.
    /// </summary>
    private void TvPreview_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MessageBox.Show("TV preview");
    }

    private void TvAd_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MessageBox.Show("Tv Ad");
    }

    private void Card1Label_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MessageBox.Show("Card1Label");
    }

    private void Card2Label_d(object sender, System.Windows.Input.MouseEventArgs e)
    {
        MessageBox.Show("Card2Label");
    }
}
