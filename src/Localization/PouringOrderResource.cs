/*
 * Empty marker class whose attribute names the "PouringOrder" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.PouringOrder.Localization;

[LocalizationResourceName("PouringOrder")]
public class PouringOrderResource
{

}
