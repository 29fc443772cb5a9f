/*
 * Loads an RSS document from the address in the text box, turns each item element into an RssItem
 * with its title, tag-stripped description and link, and binds the resulting list to the list box.
 * The click handler shows a wait cursor and restores it in finally, whether loading succeeds or
 * fails. On any exception the list is cleared and the message is shown. Double-clicking an entry
 * opens its link through the shell, but only when it parses as an absolute http or https address.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace RssFeedReader;

public partial class App : Application
{
}

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        textBox.Text =
            "https://www.microsoft.com/de-de/techwiese/feeds/rss/aktuell.aspx";
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        // Saved so that finally can restore it even when loading throws.
        var previousCursor = Cursor;
        Cursor = Cursors.Wait;

        try
        {
            // Http-Anfrage an den Service
            var rss =
                System.Xml.Linq.XDocument.Load(textBox.Text);
            // Ergebnisliste erstellen
            var list = new List<RssItem>();
            // Durchlauf aller RSS-Items
            var items = rss.Descendants("item");
            // Each item must have description, title and link children. If one is missing, Element
            // returns null and the member access throws, so the catch reports it and the whole
            // list is discarded.
            foreach (var item in items)
            {
                // Den HTML-Code im Nachrichtentext entfernen
                string description =
                    item.Element("description")!.Value;
                // Removes everything from a < to the next >, so "<p>Hi <b>you</b></p>" becomes "Hi
                // you".
                description =
                    // Alle Tags zwischen < und > entfernen
                    Regex.Replace(description, "<[^>]*>",
                        string.Empty,
                        RegexOptions.IgnoreCase)
                        .Trim();
                // RSS-Item mit den Daten für die
                // Ausgabebereich erstellen
                var rssitem = new RssItem
                {
                    Title = item.Element("title")!.Value,
                    Description = description,
                    Url = item.Element("link")!.Value
                };
                // und zur Ergebnisliste hinzufügen
                list.Add(rssitem);
            }
            // Ergebnisliste als Quelle
            // für die Darstellung übergeben
            listBox.ItemsSource = list;
        }
        catch (Exception ex)
        {
            // Clears entries from an earlier load so they don't remain after a failure.
            listBox.ItemsSource = null;
            MessageBox.Show(this, ex.Message,
                    "Es ist ein Fehler aufgetreten.",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
        }
        finally
        {
            Cursor = previousCursor;
        }
    }

    private void listBox_MouseDoubleClick(object sender,
            System.Windows.Input.MouseButtonEventArgs e)
    {
        var selected = listBox.SelectedItem as RssItem;
        // Other links, such as file paths or other schemes, are ignored silently.
        if (selected != null && !(string.IsNullOrEmpty(selected.Url))
            && Uri.TryCreate(selected.Url, UriKind.Absolute, out var uri)
            && (uri.Scheme == Uri.UriSchemeHttp
                || uri.Scheme == Uri.UriSchemeHttps))
        {
            try
            {
                var processInfo = new ProcessStartInfo();
                processInfo.FileName = uri.AbsoluteUri;
                // Lets the operating system open the address in the default browser instead of
                // starting it as an executable.
                processInfo.UseShellExecute = true;
                Process.Start(processInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message,
                        "Es ist ein Fehler aufgetreten.",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
            }
        }
    }
}

// Datenklasse zur Darstellung in der ListBox
class RssItem
{
    /// <summary>
    /// The setters are internal, so only code in this assembly fills these values; the public
    /// getters serve the list box display.
    /// </summary>
    public string? Title { get; internal set; }
    public string? Description { get; internal set; }
    public string? Url { get; internal set; }
}
