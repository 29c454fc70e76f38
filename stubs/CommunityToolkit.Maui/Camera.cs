// Stand-in for CommunityToolkit.Maui's camera (CameraView, ICameraProvider): the device camera yields blank placeholder frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Core
{
    public enum CameraFlashMode { Off, On, Auto }

    public class CameraInfo
    {
        public CameraInfo(string name, float maximumZoomFactor, bool isFlashSupported)
        {
            Name = name; MaximumZoomFactor = maximumZoomFactor; IsFlashSupported = isFlashSupported;
        }
        public string Name { get; }
        public float MaximumZoomFactor { get; }
        public bool IsFlashSupported { get; }
    }

    public class MediaCapturedEventArgs : EventArgs
    {
        public MediaCapturedEventArgs(Stream media) { Media = media; }
        public Stream Media { get; }
    }

    public interface ICameraProvider
    {
        IReadOnlyList<CameraInfo> AvailableCameras { get; }
        ValueTask RefreshAvailableCameras(CancellationToken token);
    }

    /// <summary>The device's cameras: a back camera with flash and zoom and a front camera.</summary>
    public class CameraProvider : ICameraProvider
    {
        public IReadOnlyList<CameraInfo> AvailableCameras { get; private set; }
        public ValueTask RefreshAvailableCameras(CancellationToken token)
        {
            AvailableCameras = new[] { new CameraInfo("Back", 8, true), new CameraInfo("Front", 1, false) };
            return ValueTask.CompletedTask;
        }
    }
}

namespace CommunityToolkit.Maui.Views
{
    public class CameraView : ContentView
    {
        public CameraInfo SelectedCamera { get; set; }
        public CameraFlashMode CameraFlashMode { get; set; }
        public float ZoomFactor { get; set; } = 1;
        public event EventHandler<MediaCapturedEventArgs> MediaCaptured;

        /// <summary>Captures a blank 1280x960 frame as JPEG and raises MediaCaptured with it.</summary>
        public Task CaptureImage(CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            using var bitmap = new SKBitmap(1280, 960);
            bitmap.Erase(CameraFlashMode == CameraFlashMode.On ? SKColors.White : SKColors.Gray);
            using var data = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90);
            MediaCaptured?.Invoke(this, new MediaCapturedEventArgs(new MemoryStream(data.ToArray())));
            return Task.CompletedTask;
        }
    }
}

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCommunityToolkitCamera(this MauiAppBuilder builder)
        {
            builder.Services.AddSingleton<ICameraProvider, CameraProvider>();
            return builder;
        }
    }
}
