/*
 * Turns a NutritionData into one HTML table string. AsHtml walks a fixed list of nutrients from
 * top to bottom, Amount joins each amount to its unit, and Row writes either a three-cell row or
 * nothing. Rows keep the order of the calls, and a null NutritionData gives just <table></table>.
 */
using System.Net;
using System.Text;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// A product's nutrition facts as the HTML table the product page shows: the serving, then a
    /// row a nutrient with its amount and its share of the daily value. Nutrients the product does
    /// not give are left out.
    /// </summary>
    public class NutritionTable
    {
        readonly NutritionData _nutrition;

        public NutritionTable(NutritionData nutrition)
        {
            _nutrition = nutrition;
        }

        public string AsHtml()
        {
            var html = new StringBuilder("<table>");
            if (_nutrition != null)
            {
                // The three serving parts are joined with spaces even when some are missing. With
                // all three null the text is two spaces, which Row treats as blank and skips; with
                // only the unit "cup" set, the cell reads "cup" after trimming.
                Row(html, "Serving Size", $"{_nutrition.ServingSizeAmount} {_nutrition.ServingSizeUnit} {_nutrition.ServingSizeLabel}", null);
                Row(html, "Servings Per Container", _nutrition.ServingsPerContainer, null);
                Row(html, "Calories", _nutrition.CaloriesPerServing, null);
                Row(html, "Calories from Fat", _nutrition.FatCaloriesPerServing, null);
                Row(html, "Total Fat", Amount(_nutrition.TotalFatPerServing, _nutrition.TotalFatUnit), _nutrition.TotalFatPercentage);
                Row(html, "Saturated Fat", Amount(_nutrition.SaturatedFatPerServing, _nutrition.SaturatedFatUnit), _nutrition.SaturatedFatPercentage);
                Row(html, "Trans Fat", Amount(_nutrition.TransFatPerServing, _nutrition.TransFatUnit), null);
                Row(html, "Cholesterol", Amount(_nutrition.CholesterolPerServing, _nutrition.CholesterolUnit), _nutrition.CholesterolPercentage);
                Row(html, "Sodium", Amount(_nutrition.SodiumPerServing, _nutrition.SodiumUnit), _nutrition.SodiumPercentage);
                Row(html, "Potassium", Amount(_nutrition.PotassiumPerServing, _nutrition.PotassiumUnit), _nutrition.PotassiumPercentage);
                Row(html, "Total Carbohydrate", Amount(_nutrition.CarbohydratePerServing, _nutrition.CarbohydrateUnit), _nutrition.CarbohydratePercentage);
                Row(html, "Dietary Fiber", Amount(_nutrition.FiberPerServing, _nutrition.FiberUnit), _nutrition.FiberPercentage);
                Row(html, "Sugars", Amount(_nutrition.SugarPerServing, _nutrition.SugarUnit), null);
                Row(html, "Sugar Alcohol", Amount(_nutrition.SugarAlcoholPerServing, _nutrition.SugarAlcoholUnit), null);
                Row(html, "Protein", Amount(_nutrition.ProteinPerServing, _nutrition.ProteinUnit), _nutrition.ProteinPercentage);
                // These four rows pass no amount, so they appear only when a percentage is given,
                // and then with an empty middle cell.
                Row(html, "Vitamin A", null, _nutrition.VitaminAPercentage);
                Row(html, "Vitamin C", null, _nutrition.VitaminCPercentage);
                Row(html, "Calcium", null, _nutrition.CalciumPercentage);
                Row(html, "Iron", null, _nutrition.IronPercentage);
            }

            return html.Append("</table>").ToString();
        }

        /// <summary>
        /// A blank amount gives null so that the row can be dropped. Otherwise the unit is appended
        /// with no space: "12" and "g" give "12g", and a null unit gives "12".
        /// </summary>
        static string Amount(string amount, string unit) => string.IsNullOrWhiteSpace(amount) ? null : amount + unit;

        static void Row(StringBuilder html, string name, string amount, string percentage)
        {
            // A row is written only when the amount or the percentage has some text.
            if (string.IsNullOrWhiteSpace(amount) && string.IsNullOrWhiteSpace(percentage))
            {
                return;
            }

            // Each value is HTML-encoded, so a < or & in the data shows as text. The percent sign
            // is added after encoding and only when a percentage is given, so "15" shows as 15%.
            html.Append("<tr><td>").Append(WebUtility.HtmlEncode(name)).Append("</td><td>").Append(WebUtility.HtmlEncode(amount?.Trim() ?? string.Empty))
                .Append("</td><td>").Append(string.IsNullOrWhiteSpace(percentage) ? string.Empty : WebUtility.HtmlEncode(percentage) + "%").Append("</td></tr>");
        }
    }
}
