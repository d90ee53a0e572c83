/*
 * Carries a notification's text, action and silent flag; Tags starts as an empty array, not null.
 */
using System;

namespace EvneRa.ViewModel;

public class NotificationRequest
{
    public string Text { get; set; }

    public string Action { get; set; }

    public bool Silent { get; set; }

    public string[] Tags { get; set; } = Array.Empty<string>();
}
