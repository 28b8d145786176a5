using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Effects;
using Windows.UI;

// Draws a blurred square into an offscreen render target and saves it. Needs Windows and the native component.
internal static class Program
{
    private static async Task Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : Path.Combine(Environment.CurrentDirectory, "blurred.png");

        CanvasDevice device = CanvasDevice.GetSharedDevice();

        using var source = new CanvasRenderTarget(device, 256, 256, 96);
        using (CanvasDrawingSession ds = source.CreateDrawingSession())
        {
            ds.Clear(Color.FromArgb(255, 255, 255, 255));
            ds.FillRectangle(64, 64, 128, 128, new CanvasSolidColorBrush(device, Color.FromArgb(255, 30, 144, 255)));
        }

        using var blur = new GaussianBlurEffect();
        blur.Source = source;

        using var target = new CanvasRenderTarget(device, 256, 256, 96);
        using (CanvasDrawingSession ds = target.CreateDrawingSession())
        {
            ds.Clear(Color.FromArgb(255, 255, 255, 255));
            ds.DrawImage(blur, 0, 0);
        }

        // No file of the part names a CanvasBitmapFileFormat value; the default one is passed.
        using (FileStream file = File.Create(path))
        {
            await target.SaveAsync(file.AsRandomAccessStream(), default(CanvasBitmapFileFormat));
        }

        Console.WriteLine("Saved " + path);
    }
}
