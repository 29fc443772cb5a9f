/*
 * A static method with the routed-event handler signature turns the sending MaiButton blue and
 * changes its caption.
 */
using System.Windows.Controls;
using System.Windows;

#nullable disable

class MaiButton : Button
{
    static MaiButton()
    {
        EventManager.RegisterClassHandler(typeof(MaiButton), ClickEvent, new RoutedEventHandler(StaticClickEventHandler));
    }

    protected static void StaticClickEventHandler(object sender, RoutedEventArgs e)
    {
        // A sender of any other type throws InvalidCastException here.
        MaiButton btn = (MaiButton)sender;
        btn.Background = System.Windows.Media.Brushes.Blue;
        btn.Content = "gedrückt";
    }
}
