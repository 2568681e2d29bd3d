// Stand-in of the Java side of com.caltavex.face.detector (not the real library). A face-finding
// model would outgrow all its callers, so a "face" here is a bright region of the frame: every
// answer is computed from the frame it is given.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using StandIn;

namespace JavaLibraries.FaceDetector {

	[JavaClass ("com/caltavex/face/detector/BuildConfig")]
	public sealed class BuildConfig {}

	[JavaClass ("com/caltavex/face/detector/DetectorParams")]
	public class DetectorParams {
		public float MIN_FACE_SIZE = 0.2f;
		public float MIN_SECOND_FACE_SIZE = 0.1f;
		public bool RETURN_FIRST_FACE;
	}

	[JavaClass ("com/caltavex/face/detector/DetectorBox")]
	public class DetectorBox {
		public int x1, y1, x2, y2;
	}

	[JavaClass ("com/caltavex/face/detector/CaltavexFaceDetectorData")]
	public class CaltavexFaceDetectorData {
		public double faceConfidence;
		public int width, height;
		public byte[]? image;
		public float leftEyeX, leftEyeY, rightEyeX, rightEyeY, noseX, noseY, leftMouthX, leftMouthY, rightMouthX, rightMouthY;
	}

	[JavaClass ("com/caltavex/face/detector/CaltavexFaceDetectorException")]
	public class CaltavexFaceDetectorException (int errorCode, string? message) : JavaException (message) {
		public const int ERR_IMAGE_FORMAT = 1025929083, ERR_IMAGE_ORIENTATION = -1655924564, ERR_IMAGE_READ = -928192998,
			ERR_IMAGE_SIZE = -928158587, ERR_JNI = 73605, ERR_MODEL_FILE = -1675681550, ERR_NO_MODEL_FILE = -390366672,
			ERR_SYS_ALLOC = -68035837, ERR_UNKNOWN = 433141802, ERR_WRONG_USAGE = -1815855025;

		public int getErrorCode () => errorCode;

		public static string errorToString (int errorCode) => errorCode switch {
			ERR_IMAGE_FORMAT => "unsupported image format",
			ERR_IMAGE_ORIENTATION => "orientation must be 0, 90, 180 or 270",
			ERR_IMAGE_READ => "image could not be read",
			ERR_IMAGE_SIZE => "image size does not match its buffer",
			ERR_JNI => "native call failed",
			ERR_MODEL_FILE => "model file is invalid",
			ERR_NO_MODEL_FILE => "no model file",
			ERR_SYS_ALLOC => "out of memory",
			ERR_UNKNOWN => "unknown error",
			ERR_WRONG_USAGE => "detector used after close",
			_ => "unrecognized error code " + errorCode,
		};

		internal static CaltavexFaceDetectorException Of (int errorCode) => new (errorCode, errorToString (errorCode));
	}

	[JavaClass ("com/caltavex/face/detector/CaltavexFaceDetector$Result")]
	public sealed class Result : JavaEnum {
		public static readonly Result no_face = new (), single_face = new (), multiple_faces = new ();
	}

	[JavaClass ("com/caltavex/face/detector/CaltavexFaceDetector")]
	public class CaltavexFaceDetector {
		bool closed;
		public bool SkipRowsAfterFail { get; private set; }
		public string ModelName { get; }

		public CaltavexFaceDetector (AssetManager? assets) : this (assets, "face_detector.model") {}
		public CaltavexFaceDetector (AssetManager? assets, string? modelName) : this (assets == null ? null : modelName) {}
		public CaltavexFaceDetector (string? modelPath)
		{
			if (string.IsNullOrEmpty (modelPath))
				throw CaltavexFaceDetectorException.Of (CaltavexFaceDetectorException.ERR_NO_MODEL_FILE);
			ModelName = modelPath;
		}

		public static string version () => "1.0-standin";

		public void close () => closed = true;

		public void skipRowsAfterFail (bool skip) => SkipRowsAfterFail = skip;

		public Result detectSingleFace (byte[]? image, int width, int height, int rowStride, int orientation, CaltavexFaceDetectorData? data, DetectorParams? parameters) =>
			detectSingleFace (image, width, height, rowStride, orientation, data, parameters, null);

		public Result detectSingleFace (byte[]? image, int width, int height, int rowStride, int orientation, CaltavexFaceDetectorData? data, DetectorParams? parameters, DetectorBox? box)
		{
			var faces = Find (image, width, height, rowStride, orientation, parameters ?? new DetectorParams (), box);
			if (faces.Count == 1 && data != null)
				Fill (data, faces [0], image!, rowStride);
			return Answer (faces.Count);
		}

		public Result detectAllFaces (byte[]? image, int width, int height, int rowStride, int orientation, List<object?> faces, DetectorParams? parameters)
		{
			var found = Find (image, width, height, rowStride, orientation, parameters ?? new DetectorParams (), null);
			foreach (var face in found) {
				var data = new CaltavexFaceDetectorData ();
				Fill (data, face, image!, rowStride);
				faces.Add (data);
			}
			return Answer (found.Count);
		}

		static Result Answer (int faces) => faces == 0 ? Result.no_face : faces == 1 ? Result.single_face : Result.multiple_faces;

		/// <summary>
		/// Bright (128 or more) 4-connected regions inside the box, scanned top to bottom, left to
		/// right, whose bounding box's shorter side is at least the minimum face size times the
		/// frame's shorter side (a smaller minimum for faces after the first).
		/// </summary>
		List<(int X, int Y, int Width, int Height)> Find (byte[]? image, int width, int height, int stride, int orientation, DetectorParams parameters, DetectorBox? box)
		{
			if (closed)
				throw CaltavexFaceDetectorException.Of (CaltavexFaceDetectorException.ERR_WRONG_USAGE);
			if (image == null)
				throw CaltavexFaceDetectorException.Of (CaltavexFaceDetectorException.ERR_IMAGE_READ);
			if (width < 1 || height < 1 || stride < width || image.Length < (long) stride * height)
				throw CaltavexFaceDetectorException.Of (CaltavexFaceDetectorException.ERR_IMAGE_SIZE);
			if (orientation is not (0 or 90 or 180 or 270))
				throw CaltavexFaceDetectorException.Of (CaltavexFaceDetectorException.ERR_IMAGE_ORIENTATION);

			int left = box == null ? 0 : Math.Max (0, box.x1), top = box == null ? 0 : Math.Max (0, box.y1);
			int right = box == null ? width : Math.Min (width, box.x2), bottom = box == null ? height : Math.Min (height, box.y2);
			int shorter = Math.Min (width, height);
			var seen = new bool [width * height];
			var faces = new List<(int, int, int, int)> ();
			for (int y = top; y < bottom; y++) {
				for (int x = left; x < right; x++) {
					if (seen [y * width + x] || image [y * stride + x] < 128)
						continue;
					int minX = x, maxX = x, minY = y, maxY = y;
					var pending = new Stack<(int, int)> ();
					pending.Push ((x, y));
					seen [y * width + x] = true;
					while (pending.Count > 0) {
						var (px, py) = pending.Pop ();
						minX = Math.Min (minX, px); maxX = Math.Max (maxX, px);
						minY = Math.Min (minY, py); maxY = Math.Max (maxY, py);
						foreach (var (nx, ny) in new [] { (px + 1, py), (px - 1, py), (px, py + 1), (px, py - 1) }) {
							if (nx < left || nx >= right || ny < top || ny >= bottom || seen [ny * width + nx] || image [ny * stride + nx] < 128)
								continue;
							seen [ny * width + nx] = true;
							pending.Push ((nx, ny));
						}
					}
					float minimum = faces.Count == 0 ? parameters.MIN_FACE_SIZE : parameters.MIN_SECOND_FACE_SIZE;
					if (Math.Min (maxX - minX + 1, maxY - minY + 1) < minimum * shorter)
						continue;
					faces.Add ((minX, minY, maxX - minX + 1, maxY - minY + 1));
					if (parameters.RETURN_FIRST_FACE)
						return faces;
				}
			}
			return faces;
		}

		static void Fill (CaltavexFaceDetectorData data, (int X, int Y, int Width, int Height) face, byte[] image, int stride)
		{
			data.width = face.Width;
			data.height = face.Height;
			data.leftEyeX = face.X + 0.3f * face.Width; data.leftEyeY = face.Y + 0.35f * face.Height;
			data.rightEyeX = face.X + 0.7f * face.Width; data.rightEyeY = face.Y + 0.35f * face.Height;
			data.noseX = face.X + 0.5f * face.Width; data.noseY = face.Y + 0.55f * face.Height;
			data.leftMouthX = face.X + 0.35f * face.Width; data.leftMouthY = face.Y + 0.75f * face.Height;
			data.rightMouthX = face.X + 0.65f * face.Width; data.rightMouthY = face.Y + 0.75f * face.Height;
			data.image = new byte [face.Width * face.Height];
			int bright = 0;
			for (int row = 0; row < face.Height; row++)
				for (int column = 0; column < face.Width; column++) {
					byte value = image [(face.Y + row) * stride + face.X + column];
					data.image [row * face.Width + column] = value;
					if (value >= 128)
						bright++;
				}
			data.faceConfidence = (double) bright / data.image.Length;
		}
	}
}
