/*
 * Empty marker type whose attribute names the "Fire" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Fire.Localization
{
    [LocalizationResourceName("Fire")]
    public class FireResource
    {

    }
}
