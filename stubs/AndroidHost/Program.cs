// Stands in for Android and the app's web page: starts the app as Android does, then plays the page on standard input / output.
using System.Diagnostics;
using AndroidHost;
using JalvoRix;

Trace.Listeners.Add(new ConsoleTraceListener(useErrorStream: true)); // logcat: the app's Debug/Trace lines go to stderr
var page = new WebPage(Console.Out);
await Host.Start<MainApplication, MainActivity>(Path.Combine(AppContext.BaseDirectory, "assets"));
while (Console.ReadLine() is { } line) page.Send(line);
await page.Idle(TimeSpan.FromSeconds(2));
