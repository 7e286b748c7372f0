/*
 * Holds a category's description text and its eKind value as plain settable properties.
 */
namespace MyFinanceManager.Objects
{
    public class Category
    {
        string description;
        /// <summary>
        /// Setter stores any value, including null, without checks.
        /// </summary>
        public string Description { get { return description; } set { description = value; } }

        eKind kind;
        public eKind Kind { get { return kind; } set { kind = value; } }
    }
}
