using System.Windows;
using System.Windows.Controls;

namespace WpfApp2;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        // Loads the XAML-declared controls; named elements are null before this call.
        InitializeComponent();
    }
}
