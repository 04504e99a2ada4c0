/*
 * Lists configuration kinds; UNKNOWN comes first, so it is the default value.
 */
namespace SolraDex.Norvovan.DDCManager.Common
{
    public enum ConfigurationType
    {
        UNKNOWN,
        NOT_PA,
        TEST_NOT_PA,
        PA,
        TEST_PA,
        DEMO_NOT_PA,
    };
}
