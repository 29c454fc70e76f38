// Stands in for MAUI's Android alert dialogs (DisplayAlert / DisplayActionSheet) and the user tapping their buttons.
using HarmonyLib;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Hosting;

namespace AndroidHost;

/// <summary>Each dialog is shown as a line "#alert title: message [button|button]"; the line "#tap button" taps that button on
/// the newest open dialog that has it; when none has it, what shows that text on the screen (Host.Tap), else the button on
/// the next dialog shown that has it.</summary>
public static class Dialogs
{
    static readonly List<(string[] Buttons, TaskCompletionSource<string> Tap)> Open = new();
    static readonly List<string> Taps = new();

    /// <summary>MAUI takes a window's dialogs from these keyed services when the app registers them (done at MauiAppBuilder.Build).</summary>
    internal static void Install() =>
        new Harmony("AndroidHost.Dialogs").Patch(AccessTools.Method(typeof(MauiAppBuilder), nameof(MauiAppBuilder.Build)), prefix: new HarmonyMethod(typeof(Dialogs), nameof(Register)));

    static void Register(MauiAppBuilder __instance)
    {
        __instance.Services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert",
            (_, _) => async (_, a) => await Show($"{a.Title}: {a.Message}", a.Accept, a.Cancel) == a.Accept);
        __instance.Services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayActionSheet",
            (_, _) => (_, a) => Show(a.Title, [.. a.Buttons, a.Destruction, a.Cancel]));
    }

    static Task<string> Show(string text, params string?[] buttons)
    {
        var shown = (buttons.OfType<string>().ToArray(), new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously));
        WebPage.Show($"#alert {text} [{string.Join('|', shown.Item1)}]");
        lock (Open)
        {
            if (Taps.FirstOrDefault(shown.Item1.Contains) is { } tap) { Taps.Remove(tap); shown.Item2.SetResult(tap); }
            else Open.Add(shown);
        }
        return shown.Item2.Task;
    }

    public static void Tap(string button)
    {
        lock (Open)
        {
            var dialog = Open.LastOrDefault(d => d.Buttons.Contains(button));
            if (dialog.Tap != null) { Open.Remove(dialog); dialog.Tap.SetResult(button); return; }
        }
        if (!Host.Tap(button)) lock (Open) Taps.Add(button);
    }
}
