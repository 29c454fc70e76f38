/*
 * Reads and writes images through one native ImageIO held per instance, converting between MAUI
 * ImageData and the native image type on the way in and out. Every method rethrows a native
 * UtilityException as a CoreException with the same error code, and a null message becomes an
 * empty string.
 */
using Dynamsoft.Core.Maui;
using Com.Dynamsoft.Utility;
using Android.Graphics;

namespace Dynamsoft.Utility.Maui;

public class DMImageIO
{
	private readonly Com.Dynamsoft.Utility.ImageIO _nativeImageIo = new Com.Dynamsoft.Utility.ImageIO();

	public void SaveToFile(ImageData imageData, string path, bool overWrite)
	{
		   try
		{
			_nativeImageIo.SaveToFile(Utils.ConvertToNativeImage(imageData)!, path, overWrite);
		}
		catch (UtilityException e)
		{
			throw new CoreException(e.ErrorCode, e.Message ?? "");
		}
	}

	public ImageData ReadFromFile(string path)
	{
        try
		{
			return Utils.ConvertToMauiImage(_nativeImageIo.ReadFromFile(path))!;
		}
		catch (UtilityException e)
		{
			throw new CoreException(e.ErrorCode, e.Message ?? "");
		}
	}

	public ImageData ReadFromMemory(byte[] imageFileBytes)
	{
        try
		{
			return Utils.ConvertToMauiImage(_nativeImageIo.ReadFromMemory(imageFileBytes))!;
		}
		catch (UtilityException e)
		{
			throw new CoreException(e.ErrorCode, e.Message ?? "");
		}
	}

	public byte[] SaveToMemory(ImageData imageData, EnumImageFileFormat imageFileFormat)
	{
        try
		{
			// The file format enum is passed to the native call as its integer value.
			return _nativeImageIo.SaveToMemory(Utils.ConvertToNativeImage(imageData)!, (int)imageFileFormat);
		}
		catch (UtilityException e)
		{
			throw new CoreException(e.ErrorCode, e.Message ?? "");
		}
	}
}
