/*
 * Checks the domain-shared module in four ways. The first two facts start and initialize an
 * application of PouringOrderDomainSharedModule and read options or a localizer from its services.
 * The other two need no application: one round-trips the event object through System.Text.Json,
 * and the other runs data-annotation validation on it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Localization;
using Zalvotia.Ics.PouringOrder.Records.Etos;

namespace Zalvotia.Ics.PouringOrder;

public class PouringOrderDomainSharedModuleTests
{
    [Fact]
    public void Exception_code_namespace_maps_to_the_resource_of_that_name()
    {
        using var application = AbpApplicationFactory.Create<PouringOrderDomainSharedModule>();
        application.Initialize();
        var mappings = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
        // A missing name attribute would make GetCustomAttribute return null and end the test with
        // a NullReferenceException.
        var name = typeof(PouringOrderResource).GetCustomAttribute<LocalizationResourceNameAttribute>().Name;

        Assert.Equal(typeof(PouringOrderResource), mappings.ErrorCodeNamespaceMappings["PouringOrder"]);
        Assert.Equal("PouringOrder", name);
    }

    [Fact]
    public void Texts_fall_back_to_english_then_to_the_validation_resource()
    {
        // Lookups try zh-Hans, then its parent zh, then the resource's default culture, and then
        // the base resources, in that order.
        CultureInfo.CurrentUICulture = new CultureInfo("zh-Hans");
        using var application = AbpApplicationFactory.Create<PouringOrderDomainSharedModule>();
        application.Initialize();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<PouringOrderResource>>();

        Assert.Equal("Checked", localizer["Enum:PouringOrderCheckState.CHECKED"].Value);
        Assert.Equal("The field Code must be a string or array type with a maximum length of '128'.", localizer["MaxLength", "Code", 128].Value);
        // A key found nowhere gives ResourceNotFound true, with the key as its value, instead of
        // throwing.
        Assert.True(localizer["Enum:PouringOrderCheckState.LOST"].ResourceNotFound);
    }

    [Fact]
    public void Event_keeps_its_values_through_json()
    {
        var sent = new PouringOrderRecordEto
        {
            Id = Guid.NewGuid(),
            TenantId = Guid.NewGuid(),
            SecurityState = PouringOrderCheckState.CHECKED,
            BlendState = PouringOrderRecordBlendState.END,
            PouringTime = new DateTime(2026, 12, 13, 8, 30, 0),
            SecurityTime = new DateTime(2026, 12, 13, 9, 0, 0),
        };
        // All six chosen values, both enum states among them, are compared as one tuple in a
        // single Assert.
        var received = JsonSerializer.Deserialize<PouringOrderRecordEto>(JsonSerializer.Serialize(sent));

        Assert.Equal((sent.Id, sent.TenantId, sent.SecurityState, sent.BlendState, sent.PouringTime, sent.SecurityTime),
            (received.Id, received.TenantId, received.SecurityState, received.BlendState, received.PouringTime, received.SecurityTime));
    }

    /// <summary>
    /// 128 is the last length that passes and 129 the first that fails. Passing true for
    /// validateAllProperties makes Validator check attributes beyond Required, such as a length
    /// limit.
    /// </summary>
    [Theory]
    [InlineData(128, true)]
    [InlineData(129, false)]
    public void New_component_type_holds_at_most_128_characters(int length, bool valid)
    {
        var eto = new PouringOrderRecordEto { NewComponentType = new string('x', length) };

        Assert.Equal(valid, Validator.TryValidateObject(eto, new ValidationContext(eto), null, true));
    }
}
