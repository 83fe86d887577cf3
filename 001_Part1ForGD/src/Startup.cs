/*
 * Chooses a language resource dictionary from the current UI culture, then shows a localized
 * notice in a modal OK box, built from two dictionary strings on separate lines.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Part1ForGD
{
	public class Startup
	{
		[STAThread]
		public static void Main( string[] args )
		{
            String CurrentCulture = String.Empty;
            ResourceDictionary LangDict = new ResourceDictionary();
            try
            {
                // Uppercasing makes the culture checks case-insensitive, so pt-BR becomes PT-BR.
                String uic = System.Globalization.CultureInfo.CurrentUICulture.ToString().ToUpper();
                // resource is pt-BR, but platform is pt
                if (uic.Equals("PT-BR"))
                {
                    CurrentCulture = "pt-BR";
                }
                else if (uic.Equals("NO") || uic.Equals("NB-NO") || uic.Equals("NN-NO"))
                {
                    CurrentCulture = "no";
                }
                else
                {
                    // Other cultures use their neutral parent, so de-DE gives de and loads
                    // MUI/de.xaml.
                    CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture.Parent.Name;
                }
                LangDict.Source = new Uri("pack://application:,,,/Part1ForGD;component/MUI/" + CurrentCulture.ToLower() + ".xaml");
            }
            catch (Exception)
            {
                // Any failure in choosing the culture or loading its dictionary falls back to
                // English.
                LangDict.Source = new Uri("pack://application:,,,/Part1ForGD;component/MUI/en.xaml");
            }

            MessageBox.Show((string)LangDict["MUI_Part1Ex_Completed"] + System.Environment.NewLine +
				(string)LangDict["MUI_Part1Ex_Remind"],
				"Thunderbolt Firmware Update",
				MessageBoxButton.OK,
				MessageBoxImage.Exclamation);
		}
	}
}
