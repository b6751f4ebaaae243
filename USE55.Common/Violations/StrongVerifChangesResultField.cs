/*
 * One named field, holding its recognized value and its verified value side by side.
 */
namespace USE55.Common.Violations
{
    public class StrongVerifChangesResultField
    {
        public string Name { get; set; }
        public string RecognValue { get; set; }
        public string VerifValue { get; set; }
    }
}
