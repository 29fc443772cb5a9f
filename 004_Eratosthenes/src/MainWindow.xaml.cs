/*
 * Sieves all primes up to the number typed into the text box when the button is clicked and shows
 * them in the list box. Any error, including non-numeric input, clears the list and shows its
 * message in a dialog. The previous cursor comes back in every case.
 */
using System.Collections.Generic;
using System.Windows;

namespace Eratosthenes
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Input.Cursor previousCursor = Cursor;
            Cursor = System.Windows.Input.Cursors.Wait;

            try
            {
                List<int> primes = new List<int>();

                int upperLimit = System.Convert.ToInt32(textBox.Text);
                // Limits below 2 have no primes, and limits above Array.MaxLength are rejected
                // before the flag array is allocated.
                if (upperLimit < 2 || upperLimit > System.Array.MaxLength) throw new System.ArgumentException("Unzulässiges Argument");

                // Sieving up to the square root suffices, since every composite up to the limit
                // has a factor no larger than it; for 10 this rounds to 3.
                int upperRootLimit = (int)(System.Math.Sqrt(upperLimit) + 0.5);

                bool[] isPrime = new bool[upperLimit + 1];

                for (int i = 1; i <= upperLimit; ++i)
                    isPrime[i] = true;

                for (int i = 2; i <= upperRootLimit; ++i)
                {
                    if (isPrime[i])
                    {
                        // Starting at i * i is enough because smaller multiples of i were already
                        // cleared by smaller primes; for i = 3 and limit 10 only 9 is cleared.
                        for (int k = i; k * i <= upperLimit; ++k)
                            isPrime[k * i] = false;
                    }
                }

                for (int i = 2; i <= upperLimit; ++i)
                    if (isPrime[i])
                        primes.Add(i);

                listBox.ItemsSource = primes;
            }
            catch (System.Exception ex)
            {
                listBox.ItemsSource = null;
                MessageBox.Show(this, ex.Message, "Es ist ein Fehler aufgetreten.", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Cursor = previousCursor;
            }
        }

    }


}
