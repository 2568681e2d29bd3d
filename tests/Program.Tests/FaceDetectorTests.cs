/*
 * Drives CaltavexFaceDetector with synthetic greyscale frames: a dark background with bright
 * filled rectangles that the detector is expected to report as faces. Each test passes the frame
 * with Width, Height and a stride that may exceed Width. It then checks the result enum and the
 * filled CaltavexFaceDetectorData, or the ErrorCode of the thrown CaltavexFaceDetectorException.
 * The field detector is closed in the error test, which leaves the other tests unaffected because
 * xUnit builds a new instance, and so a new detector, for each test.
 */
using System.Linq;
using Android.Content.Res;
using AndroidX.Fragment.App;
using Com.Caltavex.Face.Detector;
using Xunit;

namespace Program.Tests;

public class FaceDetectorTests {
	const int Width = 100, Height = 80;
	readonly CaltavexFaceDetector detector = new CaltavexFaceDetector (new FragmentActivity ().Assets);

	/// <summary>A dark frame, rows <paramref name="stride"/> bytes apart, with bright rectangles drawn on it.</summary>
	static byte[] Frame (int stride, params (int X, int Y, int W, int H)[] faces)
	{
		// The buffer is stride*Height bytes. Columns from Width up to stride are padding set to
		// 255, so padding bytes differ from both the dark background and the faces.
		var frame = new byte [stride * Height];
		for (int y = 0; y < Height; y++)
			for (int x = Width; x < stride; x++)
				frame [y * stride + x] = 255;
		// Faces are filled with 200. Coordinates are not checked against the frame, so callers
		// must keep rectangles inside Width and Height.
		foreach (var f in faces)
			for (int y = f.Y; y < f.Y + f.H; y++)
				for (int x = f.X; x < f.X + f.W; x++)
					frame [y * stride + x] = 200;
		return frame;
	}

	/// <summary>
	/// Requires exactly CaltavexFaceDetectorException and returns it so the caller can read
	/// ErrorCode.
	/// </summary>
	static CaltavexFaceDetectorException Fails (System.Action detect) => Assert.Throws<CaltavexFaceDetectorException> (detect);

	[Fact]
	public void A_detector_is_made_three_ways_and_a_missing_model_fails ()
	{
		var assets = new FragmentActivity ().Assets;
		// The detector can be built from assets with the default model, from assets with a named
		// model, or from a path. A null AssetManager, an empty model name or a null path each fail
		// with ErrNoModelFile; the casts pick which overload receives null.
		Assert.NotNull (new CaltavexFaceDetector (assets, "faces.model"));
		Assert.NotNull (new CaltavexFaceDetector ("/data/faces.model"));
		Assert.False (string.IsNullOrEmpty (CaltavexFaceDetector.Version ()));

		Assert.Equal (CaltavexFaceDetectorException.ErrNoModelFile, Fails (() => new CaltavexFaceDetector ((AssetManager?) null)).ErrorCode);
		Assert.Equal (CaltavexFaceDetectorException.ErrNoModelFile, Fails (() => new CaltavexFaceDetector (assets, "")).ErrorCode);
		Assert.Equal (CaltavexFaceDetectorException.ErrNoModelFile, Fails (() => new CaltavexFaceDetector ((string?) null)).ErrorCode);
	}

	[Fact]
	public void One_face_fills_the_data_from_its_box ()
	{
		var data = new CaltavexFaceDetectorData ();
		// Worked example for a 40x50 box at (20,10). The eyes sit at 0.3 and 0.7 of the width and
		// 0.35 of the height (32, 48, 27.5). The nose sits at 0.5 of the width and 0.55 of the
		// height (40, 37.5). The mouth corners sit at 0.35 and 0.65 of the width and 0.75 of the
		// height (34, 46, 47.5).
		Assert.Same (CaltavexFaceDetector.Result.SingleFace, detector.DetectSingleFace (Frame (Width, (20, 10, 40, 50)), Width, Height, Width, 0, data, new DetectorParams ()));
		Assert.Equal ((40, 50), (data.Width, data.Height));
		Assert.Equal ((32f, 27.5f), (data.LeftEyeX, data.LeftEyeY));
		Assert.Equal ((48f, 27.5f), (data.RightEyeX, data.RightEyeY));
		Assert.Equal ((40f, 37.5f), (data.NoseX, data.NoseY));
		Assert.Equal ((34f, 47.5f), (data.LeftMouthX, data.LeftMouthY));
		Assert.Equal ((46f, 47.5f), (data.RightMouthX, data.RightMouthY));
		Assert.Equal (1.0, data.FaceConfidence);
		// Image holds the face's own pixels: 40*50 = 2000 bytes, all of the rectangle's value 200.
		Assert.Equal (2000, data.Image.Count);
		Assert.All (data.Image, b => Assert.Equal (200, b));

		// A frame without rectangles gives NoFace, and null params are accepted.
		Assert.Same (CaltavexFaceDetector.Result.NoFace, detector.DetectSingleFace (Frame (Width), Width, Height, Width, 0, new CaltavexFaceDetectorData (), null));
	}

	[Fact]
	public void Two_faces_are_multiple_unless_the_first_is_asked_for ()
	{
		var frame = Frame (Width, (5, 5, 30, 30), (60, 40, 30, 30));
		// Two rectangles give MultipleFaces. Rotation 90 is accepted here, while 45 fails in the
		// error test.
		Assert.Same (CaltavexFaceDetector.Result.MultipleFaces, detector.DetectSingleFace (frame, Width, Height, Width, 90, new CaltavexFaceDetectorData (), null));

		var data = new CaltavexFaceDetectorData ();
		var first = new DetectorParams { ReturnFirstFace = true };
		// ReturnFirstFace turns the same frame into SingleFace with the first rectangle's data:
		// nose X = 5 + 0.5*30 = 20.
		Assert.Same (CaltavexFaceDetector.Result.SingleFace, detector.DetectSingleFace (frame, Width, Height, Width, 0, data, first));
		Assert.Equal (5 + 0.5f * 30, data.NoseX);
	}

	[Fact]
	public void A_box_limits_detection_to_the_face_inside_it ()
	{
		var data = new CaltavexFaceDetectorData ();
		var box = new DetectorBox { X1 = 50, Y1 = 30, X2 = 100, Y2 = 80 };
		// The box (50,30)-(100,80) contains only the second rectangle, so one face is found, with
		// left eye X = 60 + 0.3*30 = 69.
		var result = detector.DetectSingleFace (Frame (Width, (5, 5, 30, 30), (60, 40, 30, 30)), Width, Height, Width, 0, data, new DetectorParams (), box);
		Assert.Same (CaltavexFaceDetector.Result.SingleFace, result);
		Assert.Equal (60 + 0.3f * 30, data.LeftEyeX);
	}

	[Fact]
	public void All_faces_reach_the_collection_the_caller_holds ()
	{
		var faces = new Android.Runtime.JavaList<CaltavexFaceDetectorData> ();
		const int stride = Width + 8;
		// Stride 108 against Width 100 tests row padding. Both faces are appended to the caller's
		// JavaList in frame order, and the result is MultipleFaces.
		var result = detector.DetectAllFaces (Frame (stride, (5, 5, 30, 20), (60, 40, 24, 30)), Width, Height, stride, 0, faces, new DetectorParams ());
		Assert.Same (CaltavexFaceDetector.Result.MultipleFaces, result);
		Assert.Equal (new [] { (30, 20), (24, 30) }, faces.Select (f => (f.Width, f.Height)));
	}

	[Fact]
	public void Faces_under_the_minimum_size_are_not_faces ()
	{
		// The minimums of 40 and 8 in the comment below are 0.5 and 0.1 of the 80-pixel frame
		// height; the 50-pixel rectangle passes as the first face.
		var parameters = new DetectorParams { MinFaceSize = 0.5f, MinSecondFaceSize = 0.1f };
		var frame = Frame (Width, (5, 5, 20, 20), (40, 10, 50, 50), (5, 50, 10, 10));
		var faces = new Android.Runtime.JavaList<CaltavexFaceDetectorData> ();
		detector.DetectAllFaces (frame, Width, Height, Width, 0, faces, parameters);
		// The 20-pixel region comes first and is under the first-face minimum of 40; the
		// 10-pixel one comes after a face and passes the second-face minimum of 8.
		Assert.Equal (new [] { 50, 10 }, faces.Select (f => f.Width));
	}

	[Fact]
	public void Bad_frames_and_a_closed_detector_raise_their_error_codes ()
	{
		var data = new CaltavexFaceDetectorData ();
		// A buffer one byte short of Width*Height fails with ErrImageSize, and Message is
		// ErrorToString of that code. A stride smaller than Width fails the same way.
		var size = Fails (() => detector.DetectSingleFace (new byte [Width * Height - 1], Width, Height, Width, 0, data, null));
		Assert.Equal (CaltavexFaceDetectorException.ErrImageSize, size.ErrorCode);
		Assert.Equal (CaltavexFaceDetectorException.ErrorToString (CaltavexFaceDetectorException.ErrImageSize), size.Message);
		Assert.Equal (CaltavexFaceDetectorException.ErrImageSize, Fails (() => detector.DetectSingleFace (Frame (Width), Width, Height, Width - 1, 0, data, null)).ErrorCode);
		// Rotation 45 fails with ErrImageOrientation and a null frame with ErrImageRead.
		// ErrorToString gives an unknown code a text different from ErrJni's.
		Assert.Equal (CaltavexFaceDetectorException.ErrImageOrientation, Fails (() => detector.DetectSingleFace (Frame (Width), Width, Height, Width, 45, data, null)).ErrorCode);
		Assert.Equal (CaltavexFaceDetectorException.ErrImageRead, Fails (() => detector.DetectSingleFace (null, Width, Height, Width, 0, data, null)).ErrorCode);
		Assert.NotEqual (CaltavexFaceDetectorException.ErrorToString (CaltavexFaceDetectorException.ErrJni), CaltavexFaceDetectorException.ErrorToString (12345));

		// After Close, any detection fails with ErrWrongUsage. An exception made in C# keeps the
		// code it was given.
		detector.Close ();
		Assert.Equal (CaltavexFaceDetectorException.ErrWrongUsage, Fails (() => detector.DetectSingleFace (Frame (Width), Width, Height, Width, 0, data, null)).ErrorCode);
		Assert.Equal (7, new CaltavexFaceDetectorException (7, "made in C#").ErrorCode);
	}

	[Fact]
	public void Result_is_the_java_enum ()
	{
		// ValueOf is case-sensitive and takes the lower-case constant name, so the upper-case form
		// throws.
		Assert.Equal (new [] { CaltavexFaceDetector.Result.NoFace, CaltavexFaceDetector.Result.SingleFace, CaltavexFaceDetector.Result.MultipleFaces }, CaltavexFaceDetector.Result.Values ());
		Assert.Same (CaltavexFaceDetector.Result.SingleFace, CaltavexFaceDetector.Result.ValueOf ("single_face"));
		Assert.Throws<Java.Lang.RuntimeException> (() => CaltavexFaceDetector.Result.ValueOf ("SINGLE_FACE"));
	}
}
