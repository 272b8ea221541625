// Stand-in for the Unity engine: buffers, materials, meshes, cameras, textures and sprites hold what is set on them; nothing is drawn.
using System;

namespace UnityEngine
{
	public enum TextureFormat
	{
		ARGB32
	}

	public enum RenderTextureFormat
	{
		ARGB64
	}

	public class ComputeBuffer
	{
		private readonly int count;

		private readonly int stride;

		private Array contents;

		public ComputeBuffer(int count, int stride)
		{
			this.count = count;
			this.stride = stride;
		}

		public void SetData(Array data)
		{
			SetRange(data, 0, 0, data.Length);
		}

		public void SetData<T>(T[] data, int managedBufferStartIndex, int computeBufferStartIndex, int count)
		{
			SetRange(data, managedBufferStartIndex, computeBufferStartIndex, count);
		}

		public void Release()
		{
			contents = null;
		}

		// Copies count elements of data from managedStart into the buffer at bufferStart; as in the engine, a range
		// outside either the array or the buffer is an error.
		private void SetRange(Array data, int managedStart, int bufferStart, int count)
		{
			if (managedStart < 0 || bufferStart < 0 || count < 0 || managedStart + count > data.Length || bufferStart + count > this.count)
			{
				throw new ArgumentException("ComputeBuffer.SetData: bad indices/count arguments (managedBufferStartIndex: " + managedStart + ", computeBufferStartIndex: " + bufferStart + ", count: " + count + ", buffer count: " + this.count + ", stride: " + stride + ")");
			}
			Type elementType = data.GetType().GetElementType();
			if (contents == null || contents.GetType().GetElementType() != elementType)
			{
				contents = Array.CreateInstance(elementType, this.count);
			}
			Array.Copy(data, managedStart, contents, bufferStart, count);
		}
	}

	// Nothing draws, so a material keeps none of what its shader is given.
	public class Material : Object
	{
		public void SetBuffer(string name, ComputeBuffer value)
		{
		}

		public void SetFloat(string name, float value)
		{
		}

		public void SetVector(string name, Vector4 value)
		{
		}
	}

	public class MaterialPropertyBlock
	{
	}

	public class Mesh : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class Camera : Behaviour
	{
		public RenderTexture targetTexture { get; set; }

		public int cullingMask { get; set; } = -1;

		public void Render()
		{
		}
	}

	public static class Graphics
	{
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows)
		{
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		private Color32[] pixels;

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
		{
			pixels = new Color32[width * height];
		}

		public Color32[] GetPixels32()
		{
			return (Color32[])pixels.Clone();
		}

		public void SetPixels32(Color32[] colors)
		{
			Array.Copy(colors, pixels, Math.Min(colors.Length, pixels.Length));
		}

		// Nothing is rendered, so there is nothing to read: the pixels stay as they are.
		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active { get; set; }

		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
		{
			return new RenderTexture();
		}

		public static void ReleaseTemporary(RenderTexture temp)
		{
		}
	}
}
