/*
 * Holds one parsed category line, where Name prefers Tag and falls back to Text when Tag is null
 * or empty.
 */
namespace MyFinanceManager.Objects
{
    public struct CatInfo
    {
        public string Text { get; set; }
        public string Tag { get; set; }
        public int CatValue { get; set; }
        public string Name
        {
            get
            {
                if (string.IsNullOrEmpty(Tag))
                {
                    return Text;
                }
                else
                {
                    return Tag;
                }
            }
        }
    }
}
