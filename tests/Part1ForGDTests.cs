/*
 * Opens the compiled WPF resources of Part1ForGD and checks that each of the three language
 * dictionaries holds both message keys.
 */
using System.Reflection;
using System.Resources;
using System.Text;
using Xunit;

public class Part1ForGDTests
{
    [Fact]
    public void BuiltAssemblyHoldsEachMessageDictionaryWithBothKeys()
    {
        var stream = Assembly.Load("Part1ForGD").GetManifestResourceStream("Part1ForGD.g.resources");
        using (var reader = new ResourceReader(stream))
        {
            foreach (var name in new[] { "mui/en.baml", "mui/pt-br.baml", "mui/no.baml" })
            {
                reader.GetResourceData(name, out _, out byte[] data);
                // Decoding as UTF-8 serves only the substring search for the key names.
                var baml = Encoding.UTF8.GetString(data);
                Assert.Contains("MUI_Part1Ex_Completed", baml);
                Assert.Contains("MUI_Part1Ex_Remind", baml);
            }
        }
    }
}
