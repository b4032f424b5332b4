// The host's part: starts the ABP application with the module and shows what it gives a host.
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Zalvotia.Ics.PouringOrder;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Localization;
using Zalvotia.Ics.PouringOrder.Records.Etos;

// Initialize builds the service provider that is read next, and the using declaration shuts the
// application down when the program ends.
using var application = AbpApplicationFactory.Create<PouringOrderDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;

// The dictionary indexer throws KeyNotFoundException for a namespace that no module mapped.
var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
Console.WriteLine($"Exception codes 'PouringOrder' map to {mappings["PouringOrder"].Name}");

var sent = new PouringOrderRecordEto
{
    Id = Guid.NewGuid(),
    TenantId = Guid.NewGuid(),
    Name = "Beam B-12",
    PouringTime = new DateTime(2026, 12, 13, 8, 30, 0),
    ProdMete = 8.5,
    BlendState = PouringOrderRecordBlendState.END,
};
// Serializing and reading back imitates the event leaving one process and arriving in another, so
// the printout shows what a receiver gets.
var json = JsonSerializer.Serialize(sent);
var received = JsonSerializer.Deserialize<PouringOrderRecordEto>(json);
Console.WriteLine($"Event read back: {received.Id} tenant {received.TenantId} {received.Name} {received.ProdMete} m3 " +
    $"poured {received.PouringTime:yyyy-MM-dd HH:mm} {received.BlendState}");

var localizer = services.GetRequiredService<IStringLocalizer<PouringOrderResource>>();
// A key that no culture or base resource holds comes back as the key itself.
Console.WriteLine(localizer["Enum:PouringOrderRecordBlendState.END"]);
// The tests show that MaxLength resolves through fallback, with the property name and 128
// formatted into the text.
Console.WriteLine(localizer["MaxLength", nameof(PouringOrderRecordEto.NewComponentType), 128]);
