// Stands in for MAUI's Android layer: MauiApplication / MauiAppCompatActivity starting the app, and the platform views of MAUI's own handlers.
using System.Reflection;
using Android.App;
using Android.Runtime;
using HarmonyLib;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace AndroidHost;

public static class Host
{
    static readonly Type ContextExtensions = typeof(MauiContext).Assembly.GetType("Microsoft.Maui.MauiContextExtensions")!;

    public static IApplication? Application { get; private set; }
    public static IWindow? Window { get; private set; }
    static Task<IWindow>? _started;

    /// <summary>Plays Android starting the app on the main thread: the Essentials; the application made and its OnCreate
    /// (MauiApplication: CreateMauiApp, the IApplication, its handler); the launcher activity made and its OnCreate (the
    /// window MAUI makes for it, its handler and the handlers of its content). packageDir: the app's assets (APK assets).
    /// Once per process (MAUI keeps its state in statics): later calls get the first start.</summary>
    public static Task<IWindow> Start<TApplication, TActivity>(string packageDir)
        where TApplication : MauiApplication where TActivity : Activity, new()
    {
        lock (ContextExtensions) return _started ??= MainLoop.Start().DispatchAsync(() =>
        {
            Essentials.Install(Environment.GetEnvironmentVariable("JALVORIX_HOST_DIR") is { Length: > 0 } dir ? dir
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".jalvorix-host"),
                packageDir, typeof(TApplication).Assembly);
            PatchHandlers();
            Dialogs.Install();
            Activity.IntentStarted += (_, intent, _) => WebPage.Show($"#intent {intent.Action} {intent.Data}"); // the app it starts comes up
            WebPage.Attach();
            DynamsoftSdk.JavaSide.Register(); // the APK's SDK classes, which Android loads with the app
            var app = (TApplication)Activator.CreateInstance(typeof(TApplication), IntPtr.Zero, JniHandleOwnership.DoNotTransfer)!;
            app.OnCreate();
            var appContext = (IMauiContext)ContextExtensions.GetMethod("MakeApplicationScope")!.Invoke(null, [new MauiContext(app.Services), app])!;
            Application = app.Application;
            app.SetApplicationHandler(Application, appContext);

            var activity = new TActivity();
            activity.PerformCreate();
            object?[] args = [appContext, activity, null];
            var windowContext = (IMauiContext)ContextExtensions.GetMethod("MakeWindowScope")!.Invoke(null, args)!;
            Window = Application.CreateWindow(new ActivationState(windowContext));
            activity.SetWindowHandler(Window, windowContext);
            Window.Content?.ToPlatform(windowContext);
            if (Window.Content is Shell shell) ShowShell(shell, windowContext);
            Window.Created();
            Window.Activated();
            Window.Resumed();
            return Window;
        });
    }

    /// <summary>Shell's Android renderer: shows the current ShellContent's page, and each page Shell navigates to
    /// (its handlers are created); the route is printed.</summary>
    static void ShowShell(Shell shell, IMauiContext context)
    {
        shell.Navigated += (_, e) =>
        {
            WebPage.Show($"#navigated {e.Current?.Location}");
            if (shell.CurrentPage is { } page) Show(page, context);
        };
        shell.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(Shell.FlyoutBehavior)) WebPage.Show($"#flyout {shell.FlyoutBehavior}"); };
        // The renderer makes the page of the item Shell switches to (a flyout item).
        shell.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(Shell.CurrentItem)) (shell.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent(); };
        if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
            Show(content.GetOrCreateContent(), context);
    }

    /// <summary>What the platform's content and layout mappers do on Android: every view of the page gets its handler
    /// (also views that a handler being made adds, e.g. in OnHandlerChanged).</summary>
    static void Show(Page page, IMauiContext context)
    {
        while (page.GetVisualTreeDescendants().OfType<IView>().FirstOrDefault(v => v.Handler == null) is { } view)
            view.ToPlatform(context);
    }

    /// <summary>MAUI's net10.0 handlers have no platform view (NotImplementedException): on Android they get the
    /// application, the activity, or an Android view; here the application, the activity, or a plain placeholder.</summary>
    static void PatchHandlers()
    {
        var harmony = new Harmony("AndroidHost.Handlers");
        var placeholder = new HarmonyMethod(typeof(Host), nameof(Placeholder));
        foreach (var asm in new[] { typeof(ElementHandler).Assembly, typeof(Shell).Assembly })
            foreach (var t in asm.GetTypes().Where(t => typeof(ElementHandler).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                             .Where(m => m.Name is "CreatePlatformView" or "CreatePlatformElement"))
                    harmony.Patch(m, finalizer: placeholder);
        // Android's property and command mappers update the Android view; those of MAUI's net10.0 build that have nothing to update throw: skipped.
        var skip = new HarmonyMethod(typeof(Host), nameof(SkipNotImplemented));
        harmony.Patch(AccessTools.Method(typeof(PropertyMapper), nameof(PropertyMapper.UpdateProperties)), prefix: new HarmonyMethod(typeof(Host), nameof(UpdateEach)));
        harmony.Patch(AccessTools.Method(typeof(PropertyMapper), nameof(PropertyMapper.UpdateProperty)), finalizer: skip);
        harmony.Patch(AccessTools.Method(typeof(CommandMapper), nameof(CommandMapper.Invoke)), finalizer: skip);
    }

    static bool UpdateEach(PropertyMapper __instance, IElementHandler __0, IElement __1)
    {
        foreach (var key in __instance.GetKeys()) __instance.UpdateProperty(__0, __1, key);
        return false;
    }

    /// <summary>The user tapping what shows that text on the screen: a button of the current page, else an item of the
    /// flyout when it can be opened (Shell's Android flyout selects it). False when there is none.</summary>
    public static bool Tap(string text) => MainThread.InvokeOnMainThreadAsync(() =>
    {
        if (Window?.Content is not Shell shell) return false;
        if (shell.CurrentPage?.GetVisualTreeDescendants().OfType<Button>().FirstOrDefault(b => b.Text == text && b.IsEnabled && b.IsVisible) is { } button)
            button.SendClicked();
        else if (shell.FlyoutBehavior != FlyoutBehavior.Disabled && shell.Items.FirstOrDefault(i => i.Title == text) is { } item)
            ((IShellController)shell).OnFlyoutItemSelected(item);
        else return false;
        return true;
    }).Result;

    /// <summary>A link the app handles is opened (ACTION_VIEW intent to the running activity): MAUI's Android layer hands it to the app.</summary>
    public static void OpenAppLink(Uri uri) =>
        MainLoop.Main.Dispatch(() => ((Microsoft.Maui.Controls.Application)Application!).SendOnAppLinkRequestReceived(uri));

    static Exception? SkipNotImplemented(Exception? __exception) => __exception is NotImplementedException ? null : __exception;

    static Exception? Placeholder(Exception? __exception, ElementHandler __instance, ref object __result)
    {
        if (__exception is not NotImplementedException) return __exception;
        // The application and window scopes hold the platform application / activity (MakeApplicationScope / MakeWindowScope).
        __result = __instance is ViewHandler ? new object() : __instance.MauiContext!.Services.GetService(typeof(object))!;
        return null;
    }
}
