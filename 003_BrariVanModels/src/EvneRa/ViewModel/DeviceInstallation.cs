/*
 * Three strings are [Required], so DataAnnotations validation rejects any of them that is null,
 * empty or whitespace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EvneRa.ViewModel;

public class DeviceInstallation
{
    [Required]
    public string InstallationId { get; set; }

    [Required]
    public string Platform { get; set; }

    [Required]
    public string PushChannel { get; set; }

    /// <summary>
    /// The default is a fixed-size empty array, so Tags is never null on a new instance, but
    /// calling Add on that default throws.
    /// </summary>
    public IList<string> Tags { get; set; } = Array.Empty<string>();
}
