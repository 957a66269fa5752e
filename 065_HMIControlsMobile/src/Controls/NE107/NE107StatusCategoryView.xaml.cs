/*
 * Maps NE107 device status categories to icon file names and image sources, and builds
 * per-category view models that pair that icon with a localized name. The factory holds the text
 * resources and the resolver, so callers pass only the status. Each view model resolves its icon
 * name and image when it is constructed. Any status other than the five handled categories throws
 * InvalidOperationException.
 */
using System;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;
using NE107.Lib.Utils;

namespace HMI.Controls.Mobile.Controls.NE107;

public class DeviceStatusIconResolver
{
    readonly IResourceResolverService resourceResolverService;

    public DeviceStatusIconResolver(IResourceResolverService resourceResolverService)
    {
        this.resourceResolverService = resourceResolverService ?? throw new ArgumentNullException(nameof(resourceResolverService));
    }

    /// <summary>
    /// Returns the circle variant of the status icon. Unlike StatusIconNameFromCategoryMask, it has
    /// no flag, and Information always maps to the ok circle.
    /// </summary>
    public ImageSource CircleStatusIconFromCategoryMask(NE107DeviceStatus categoryMask)
    {
        var iconName = "";

        switch (categoryMask)
        {
            case NE107DeviceStatus.Information:
                iconName = "namur_circle_ok";
                break;

            case NE107DeviceStatus.MaintenanceRequired:
                iconName = "namur_circle_maintenance";
                break;

            case NE107DeviceStatus.FunctionCheck:
                iconName = "namur_circle_function_check";
                break;

            case NE107DeviceStatus.OutOfSpec:
                iconName = "namur_circle_out_of_spec";
                break;

            case NE107DeviceStatus.Failure:
                iconName = "namur_circle_failure";
                break;
        }

        // An empty name means no case matched. Throwing here stops an unknown status from being
        // loaded as an empty file name.
        if (string.IsNullOrEmpty(iconName))
        {
            throw new InvalidOperationException($"Could not resolve circle status icon for {categoryMask}");
        }

        return ImageSource.FromFile(iconName);
    }

    /// <summary>
    /// Builds the image from StatusIconNameFromCategoryMask, so the image and the name returned for
    /// the same arguments always refer to the same file.
    /// </summary>
    public ImageSource StatusIconFromCategoryMask(NE107DeviceStatus categoryMask, bool useOkIconForInformation)
    {
        var iconName = StatusIconNameFromCategoryMask(categoryMask, useOkIconForInformation);

        return ImageSource.FromFile(iconName);
    }

    public string StatusIconNameFromCategoryMask(NE107DeviceStatus categoryMask, bool useOkIconForInformation)
    {
        var iconName = string.Empty;

        switch (categoryMask)
        {
            case NE107DeviceStatus.Information:
                // Only Information depends on the flag. With true it gives "namur_ok" and with
                // false it gives "namur_info"; the other statuses ignore the flag.
                iconName = useOkIconForInformation ? "namur_ok" : "namur_info";
                break;

            case NE107DeviceStatus.MaintenanceRequired:
                iconName = "namur_maintenance";
                break;

            case NE107DeviceStatus.FunctionCheck:
                iconName = "namur_function_check";
                break;

            case NE107DeviceStatus.OutOfSpec:
                iconName = "namur_out_of_spec";
                break;

            case NE107DeviceStatus.Failure:
                iconName = "namur_failure";
                break;
        }

        if (string.IsNullOrEmpty(iconName))
        {
            throw new InvalidOperationException($"Could not resolve  status icon for {categoryMask}");
        }

        return iconName;
    }
}

/// <summary>
/// Binds one status category to its icon and localized name. The constructor checks its
/// dependencies before anything is resolved.
/// </summary>
public class StatusCategoryViewModel
{
    public StatusCategoryViewModel(HMIControlsTextResources textResources,
        DeviceStatusIconResolver deviceStatusIconResolver,
        NE107DeviceStatus deviceStatus)
    {
        if (textResources == null)
        {
            throw new ArgumentNullException(nameof(textResources));
        }

        if (deviceStatusIconResolver == null)
        {
            throw new ArgumentNullException(nameof(deviceStatusIconResolver));
        }

        // Passing false means Information shows the info icon rather than the ok icon. The call
        // throws for an unknown status before the switch below runs.
        this.IconName = deviceStatusIconResolver.StatusIconNameFromCategoryMask(deviceStatus, false);
        this.Icon = deviceStatusIconResolver.StatusIconFromCategoryMask(deviceStatus, false);
        this.CategoryMask = deviceStatus;

        switch (deviceStatus)
        {
            case NE107DeviceStatus.Information:
                this.NameResource = textResources.Texts.InfoName;
                break;

            case NE107DeviceStatus.MaintenanceRequired:
                this.NameResource = textResources.Texts.MaintenanceName;
                break;

            case NE107DeviceStatus.FunctionCheck:
                this.NameResource = textResources.Texts.FunctionCheckName;
                break;

            case NE107DeviceStatus.OutOfSpec:
                this.NameResource = textResources.Texts.OutOfSpecName;
                break;

            case NE107DeviceStatus.Failure:
                this.NameResource = textResources.Texts.FailureName;
                break;

            default:
                throw new InvalidOperationException();
        }
    }

    public NE107DeviceStatus CategoryMask { get; private set; }

    /// <summary>
    /// Reads NameResource.Value on every access instead of caching it, so Name reflects the
    /// resource's value at read time.
    /// </summary>
    public string Name => NameResource.Value;

    public TextResources.ITextResource NameResource { get; private set; }
    
    public ImageSource Icon { get; private set; }

    public string IconName { get; set; }
}

/// <summary>
/// Keeps the shared text resources and icon resolver and checks them once. Each BuildCategory call
/// creates a new view model for the given status.
/// </summary>
public class StatusCategoryViewModelFactory
{
    readonly HMIControlsTextResources textResources;
    readonly DeviceStatusIconResolver deviceStatusIconResolver;

    public StatusCategoryViewModelFactory(HMIControlsTextResources textResources, DeviceStatusIconResolver deviceStatusIconResolver)
    {
        this.textResources = textResources ?? throw new ArgumentNullException(nameof(textResources));
        this.deviceStatusIconResolver = deviceStatusIconResolver ?? throw new ArgumentNullException(nameof(deviceStatusIconResolver));
    }

    public StatusCategoryViewModel BuildCategory(NE107DeviceStatus deviceStatus)
    {
        return new StatusCategoryViewModel(textResources, deviceStatusIconResolver, deviceStatus);
    }
}
