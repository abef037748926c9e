/*
 * Works a four-function calculator in which the typed expression lives only as text in one field.
 * Each digit and operator handler appends one character to that field and copies it into the text
 * box. C empties it, and Eq hands the whole string to DataTable.Compute to evaluate. Eq then shows
 * the result or Error and always empties the field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;

namespace FirstWpfApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Starts as null, but C# concatenation treats null as empty, so the first key press gives
        /// just that character.
        /// </summary>
        private string Out;
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every digit handler follows this pattern: append, then mirror the whole string into the
        /// box.
        /// </summary>
        private void ClickButton0(object sender, RoutedEventArgs a)
        {
            Out += "0";
            OutTextBox.Text = Out;
        }

        private void ClickButton1(object sender, RoutedEventArgs a)
        {
            Out += "1";
            OutTextBox.Text = Out;
        }
            private void ClickButton2(object sender, RoutedEventArgs a)
        {
            Out += "2";
            OutTextBox.Text = Out;
        }
            private void ClickButton3(object sender, RoutedEventArgs a)
        {
            Out += "3";
            OutTextBox.Text = Out;
        }
            private void ClickButton4(object sender, RoutedEventArgs a)
        {
            Out += "4";
            OutTextBox.Text = Out;
        }
            private void ClickButton5(object sender, RoutedEventArgs a)
        {
            Out += "5";
            OutTextBox.Text = Out;
        }
            private void ClickButton6(object sender, RoutedEventArgs a)
        {
            Out += "6";
            OutTextBox.Text = Out;
        }
            private void ClickButton7(object sender, RoutedEventArgs a)
        {
            Out += "7";
            OutTextBox.Text = Out;
        }
            private void ClickButton8(object sender, RoutedEventArgs a)
        {
            Out += "8";
            OutTextBox.Text = Out;
        }
            private void ClickButton9(object sender, RoutedEventArgs a)
        {
            Out += "9";
            OutTextBox.Text = Out;
        }
    /// <summary>
    /// Resets both the expression and the display, whatever was shown.
    /// </summary>
    private void ClickButtonC(object sender, RoutedEventArgs a)
    {
        Out = "";
        OutTextBox.Text = Out;
    }

    private void ClickButtonEq(object sender, RoutedEventArgs a)
    {
        // The exact input 228 shows a fixed message instead of a result. Every branch clears Out,
        // so the next key starts a new expression.
        if (Out == "228")
        {
            Out = "";
            OutTextBox.Text = "Нюхай бэбру";
        }
        else
        {
            // Compute parses Out as a DataColumn expression, with the usual precedence: "12+3*2"
            // gives 18, not 30.
            DataTable dt = new DataTable();
            double v;
            try
            {
                v = Convert.ToDouble(dt.Compute(Out, string.Empty));
            }
            // An empty or unfinished expression, or a product too large for Int64, has no value:
            // the box shows Error and the next key starts a new expression.
            catch (Exception e) when (e is InvalidExpressionException || e is InvalidCastException || e is OverflowException)
            {
                Out = "";
                OutTextBox.Text = "Error";
                return;
            }
            // Because Out is emptied here, the next digit starts a new expression instead of
            // extending the shown result.
            Out = "";
            // Convert.ToString formats with the current culture, so the decimal separator may be a
            // comma.
            OutTextBox.Text = Convert.ToString(v);
        }
    }

    /// <summary>
    /// Operators are appended unchecked, so input such as "1++" is only rejected when Eq is
    /// pressed.
    /// </summary>
    private void ClickButtonAdd(object sender, RoutedEventArgs a)
    {
        Out += "+";
        OutTextBox.Text = Out;
    }
        private void ClickButtonSub(object sender, RoutedEventArgs a)
    {
        Out += "-";
        OutTextBox.Text = Out;
    }
        private void ClickButtonMux(object sender, RoutedEventArgs a)
    {
        Out += "*";
        OutTextBox.Text = Out;
    }
        private void ClickButtonDiv(object sender, RoutedEventArgs a)
    {
        Out += "/";
        OutTextBox.Text = Out;
    }
}
}
