namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// A department of a reward's products, by which the product list is filtered.
    /// </summary>
    public class Department
    {
        public decimal Id { get; set; }

        public string Name { get; set; }

        public int SortOrder { get; set; }
    }
}
