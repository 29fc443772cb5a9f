/*
 * Starts a WPF application with one window whose content is a MaiButton.
 */
using System;
using System.Windows;
using System.Windows.Controls;

#nullable disable

class StaticEventHandling : Window
{
    /// <summary>
    /// WPF requires the UI thread to be STA.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application application = new Application();
        application.Run(new StaticEventHandling { Content = new MaiButton() });
    }
}
