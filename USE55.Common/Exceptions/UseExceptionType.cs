/*
 * Exception categories with fixed, spaced numeric values, from Critical (10) to Special (80).
 */
namespace USE55.Common.Exceptions
{
    public enum UseExceptionType
    {
        Critical=10,
        Cancel=20,
        Information=30,
        Warning=50,
        CheckFailed=60,
        Assert=70,
        Special=80
    }
}
