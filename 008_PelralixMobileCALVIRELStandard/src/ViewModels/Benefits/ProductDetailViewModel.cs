namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits
{
    /// <summary>
    /// Plain data holder with no change notification. The UI does not see later property changes
    /// unless it rebinds.
    /// </summary>
    public class ProductDetailViewModel
    {
        /// <summary>
        /// The ingredient list for the product. Rendered as HTML which may include markup like bold or italics.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The main copy for the product. Rendered as HTML which may include markup like bold or italics.
        /// </summary>
        public string ProductCopy { get; set; }

        /// <summary>
        /// Nutritional facts for the product.
        /// </summary>
        public NutritionData Nutrition { get; set; }
    }

    /// <summary>
    /// Nutrition data for a given product.
    /// </summary>
    public class NutritionData
    {
        /// <summary>
        /// Defines the quantity to use in the interpretation of the RACCs, e.g. “1/2 cup.”
        /// </summary>
        public string ServingSizeLabel { get; set; }

        /// <summary>
        /// The amount of servingSizeS.
        /// </summary>
        public string ServingSizeAmount { get; set; }

        /// <summary>
        /// The unit of measurement of the serving size, such as inches or cups.
        /// </summary>
        public string ServingSizeUnit { get; set; }

        /// <summary>
        /// Number of servings per containerS.
        /// </summary>
        public string ServingsPerContainer { get; set; }

        /// <summary>
        /// Calories per servingS.
        /// </summary>
        public string CaloriesPerServing { get; set; }

        /// <summary>
        /// Total calories from fat (optional).
        /// </summary>
        public string FatCaloriesPerServing { get; set; }

        /// <summary>
        /// Total fat per servingS.
        /// </summary>
        public string TotalFatPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string TotalFatUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of total fat.
        /// </summary>
        public string TotalFatPercentage { get; set; }

        /// <summary>
        /// Saturated fat per servingS (optional).
        /// </summary>
        public string SaturatedFatPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS(optional).
        /// </summary>
        public string SaturatedFatUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of saturated fat (optional).
        /// </summary>
        public string SaturatedFatPercentage { get; set; }

        /// <summary>
        /// Trans fat quantity per servingS (optional).
        /// </summary>
        public string TransFatPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS (optional).
        /// </summary>
        public string TransFatUnit { get; set; }

        /// <summary>
        /// Cholesterol quantity per servingS.
        /// </summary>
        public string CholesterolPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string CholesterolUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of cholesterol.
        /// </summary>
        public string CholesterolPercentage { get; set; }

        /// <summary>
        /// Sodium content per servingS.
        /// </summary>
        public string SodiumPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string SodiumUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of sodium.
        /// </summary>
        public string SodiumPercentage { get; set; }

        /// <summary>
        /// Potassium content per servingS.
        /// </summary>
        public string PotassiumPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string PotassiumUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of potassium.
        /// </summary>
        public string PotassiumPercentage { get; set; }

        /// <summary>
        /// Carbohydrate content per servingS.
        /// </summary>
        public string CarbohydratePerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string CarbohydrateUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of carbohydrate.
        /// </summary>
        public string CarbohydratePercentage { get; set; }

        /// <summary>
        /// Fiber content per servingS.
        /// </summary>
        public string FiberPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string FiberUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of fiber.
        /// </summary>
        public string FiberPercentage { get; set; }

        /// <summary>
        /// Sugar content per serving (optional).
        /// </summary>
        public string SugarPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the serving (optional).
        /// </summary>
        public string SugarUnit { get; set; }

        /// <summary>
        /// Sugar alcohol per serving (optional).
        /// </summary>
        public string SugarAlcoholPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the serving (optional).
        /// </summary>
        public string SugarAlcoholUnit { get; set; }

        /// <summary>
        /// Protein content per servingS.
        /// </summary>
        public string ProteinPerServing { get; set; }

        /// <summary>
        /// The unit of measurement of the servingS.
        /// </summary>
        public string ProteinUnit { get; set; }

        /// <summary>
        /// The percent of the daily intake of protein.
        /// </summary>
        public string ProteinPercentage { get; set; }

        // VITAMIN / MINERAL PERCENTAGES
        /// <summary>
        /// The percentage of the daily amount of vitamin A.
        /// </summary>
        public string VitaminAPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of vitamin C.
        /// </summary>
        public string VitaminCPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of calcium.
        /// </summary>
        public string CalciumPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of iron.
        /// </summary>
        public string IronPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of copper.
        /// </summary>
        public string CopperPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of folic acid.
        /// </summary>
        public string FolicAcidPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of iodine.
        /// </summary>
        public string IodinePercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of magnesium.
        /// </summary>
        public string MagnesiumPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of niacin.
        /// </summary>
        public string NiacinPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of phosphorus.
        /// </summary>
        public string PhosphorusPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of riboflavin.
        /// </summary>
        public string RiboflavinPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of thiamin.
        /// </summary>
        public string ThiaminPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of vitamin B12.
        /// </summary>
        public string VitaminB12Percentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of vitamin B6.
        /// </summary>
        public string VitaminB6Percentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of vitamin D.
        /// </summary>
        public string VitaminDPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of vitamin E.
        /// </summary>
        public string VitaminEPercentage { get; set; }

        /// <summary>
        /// The percentage of the daily amount of zinc.
        /// </summary>
        public string ZincPercentage { get; set; }
    }
}
