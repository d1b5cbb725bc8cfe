/*
 * The program's start: the WPF application that opens MainWindow (StartupUri in App.xaml).
 */
using System.Windows;

namespace PCAPView
{
    public partial class App : Application
    {
    }
}
