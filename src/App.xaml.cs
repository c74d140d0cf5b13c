using System.Windows;

namespace NetCast;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
