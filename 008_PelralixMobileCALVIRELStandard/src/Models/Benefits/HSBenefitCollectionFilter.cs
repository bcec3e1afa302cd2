/*
 * Holds the department, merchant and type that select benefits as one immutable value compared by
 * content. Two filters with the same three values are equal, and == and != follow that rule even
 * for null operands. The extension methods return modified copies, and HsBenefitCollection uses
 * them to replace its shared Filter.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
    public sealed class HSBenefitCollectionFilter : IEquatable<HSBenefitCollectionFilter>
    {
        public HSBenefitCollectionFilter(string department, string merchant, HSBenefitCollectionType type)
        {
            Department = department;
            Merchant = merchant;
            Type = type;
        }

        public string Department { get; }

        public string Merchant { get; }

        public HSBenefitCollectionType Type { get; }

        public override bool Equals(object obj)
        {
            var other = obj as HSBenefitCollectionFilter;

            if (other is null)
                return false;

            return Equals(other);
        }

        public override int GetHashCode()
        {
            var hashCode = -1535008767;

            // Combines the fields with the usual multiply-and-add pattern. Overflow wraps without
            // error because the code runs unchecked by default.
            hashCode = (hashCode * -1521134295 + Department?.GetHashCode()) ?? 0;
            hashCode = (hashCode * -1521134295 + Merchant?.GetHashCode()) ?? 0;
            hashCode = hashCode * -1521134295 + Type.GetHashCode();

            return hashCode;
        }

        public override string ToString()
        {
            return $"{{ Department = {Department}, Merchant = {Merchant}, Type = {Type} }}";
        }

        public bool Equals(HSBenefitCollectionFilter other)
        {
            if (other is null)
                return false;

            // Strings compare by ordinal value with ==, so "Dairy" and "dairy" are different
            // departments.
            return
                other.Department == Department &&
                other.Merchant == Merchant &&
                other.Type == Type;
        }

        public static bool Equals(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            // Two nulls, or the same instance, are equal. A null only on the left gives false
            // through the ?? fallback.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            return lhs?.Equals(rhs) ?? false;
        }

        public static bool operator ==(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            return Equals(lhs, rhs);
        }

        public static bool operator !=(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            return Equals(lhs, rhs) == false;
        }
    }

    public static class HSBenefitCollectionFilterExtensions
    {
        /// <summary>
        /// Setting a department also switches the type to Department, so GetHsBenefits applies the
        /// department through the Department case.
        /// </summary>
        public static HSBenefitCollectionFilter WithDepartment(this HSBenefitCollectionFilter filter, string department)
        {
            return new(department, filter.Merchant, HSBenefitCollectionType.Department);
        }

        public static HSBenefitCollectionFilter WithMerchant(this HSBenefitCollectionFilter filter, string merchant)
        {
            return new(filter.Department, merchant, filter.Type);
        }

        /// <summary>
        /// Changing the type clears the department. For example, a filter of ("Dairy", m,
        /// Department) given WithType(Popular) becomes (null, m, Popular).
        /// </summary>
        public static HSBenefitCollectionFilter WithType(this HSBenefitCollectionFilter filter, HSBenefitCollectionType type)
        {
            return new(null, filter.Merchant, type);
        }
    }
}
