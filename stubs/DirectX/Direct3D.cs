// Stand-in for the Managed Direct3D renderer (namespace Microsoft.DirectX.Direct3D) that
// Monitor3DDraw uses. Nothing 3D is drawn: the device holds its settings, Clear and
// Font.DrawText paint into a bitmap with GDI+ and Present copies it onto the window.
// Mesh.FromFile reads no geometry: an existing file gives a mesh of positions with no
// materials (as the placeholder model is), a missing one throws DirectXException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public enum DeviceType { Hardware, Reference }

    [Flags]
    public enum CreateFlags { SoftwareVertexProcessing = 1, HardwareVertexProcessing = 2 }

    public enum SwapEffect { Discard }

    public enum DepthFormat { D16 }

    public enum LightType { Directional }

    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2 }

    public enum TransformType { World }

    public enum PrimitiveType { LineList }

    [Flags]
    public enum VertexFormats { Position = 1, Normal = 2, Diffuse = 4 }

    [Flags]
    public enum MeshFlags { Managed = 1 }

    public enum Usage { None }

    public enum Pool { Managed }

    [Flags]
    public enum LockFlags { None = 0 }

    public class PresentParameters
    {
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public bool EnableAutoDepthStencil { get; set; }
        public DepthFormat AutoDepthStencilFormat { get; set; }
    }

    public class Light
    {
        public LightType Type { get; set; }
        public Vector3 Direction { get; set; }
        public Color Diffuse { get; set; }
        public Color Ambient { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Does nothing here; in Managed DirectX, Update sends the light's settings to the device.
        /// </summary>
        public void Update()
        {
        }
    }

    public class LightsCollection
    {
        private readonly Dictionary<int, Light> lights = new Dictionary<int, Light>();

        public Light this[int index]
        {
            get
            {
                Light light;
                if (!lights.TryGetValue(index, out light))
                    lights[index] = light = new Light();
                return light;
            }
        }
    }

    public class Transforms
    {
        public Matrix View { get; set; }
        public Matrix Projection { get; set; }
    }

    public struct Viewport
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class RenderStateManager
    {
        public bool Lighting { get; set; }
    }

    public struct Material
    {
    }

    public struct ExtendedMaterial
    {
        public string TextureFilename { get; set; }
        public Material Material3D { get; set; }
    }

    public class Device : IDisposable
    {
        private readonly Control control;
        internal Bitmap BackBuffer;

        /// <summary>
        /// Only the window handle is used here: adapter, device type, behaviour flags and
        /// presentation parameters are all ignored.
        /// </summary>
        public Device(int adapter, DeviceType deviceType, IntPtr renderWindowHandle, CreateFlags behaviorFlags, PresentParameters presentationParameters)
        {
            control = Control.FromHandle(renderWindowHandle);
            Lights = new LightsCollection();
            Transform = new Transforms();
            RenderState = new RenderStateManager();
            BackBuffer = new Bitmap(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height));
        }

        public LightsCollection Lights { get; private set; }
        public Transforms Transform { get; private set; }
        public RenderStateManager RenderState { get; private set; }
        public VertexFormats VertexFormat { get; set; }
        public Material Material { get; set; }

        public Viewport Viewport
        {
            get
            {
                Viewport viewport = new Viewport();
                viewport.Width = control.ClientSize.Width;
                viewport.Height = control.ClientSize.Height;
                return viewport;
            }
        }

        /// <summary>
        /// Empty, as are the five methods below: no stream, texture, transform or scene is set and
        /// nothing is drawn, where Managed DirectX binds state and renders.
        /// </summary>
        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes)
        {
        }

        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount)
        {
        }

        public void SetTexture(int stage, Texture texture)
        {
        }

        public void SetTransform(TransformType state, Matrix matrix)
        {
        }

        public void BeginScene()
        {
        }

        public void EndScene()
        {
        }

        // The back buffer follows the window's client size, as a reset device would.
        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
            Size size = new Size(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height));
            if (BackBuffer.Size != size)
            {
                BackBuffer.Dispose();
                BackBuffer = new Bitmap(size.Width, size.Height);
            }
            if ((flags & ClearFlags.Target) != 0)
            {
                using (Graphics g = Graphics.FromImage(BackBuffer))
                    g.Clear(color);
            }
        }

        public void Present(Control overrideWindow)
        {
            using (Graphics g = overrideWindow.CreateGraphics())
                g.DrawImageUnscaled(BackBuffer, 0, 0);
        }

        public void Dispose()
        {
            BackBuffer.Dispose();
        }
    }

    public struct FontDescription
    {
        public int Height { get; set; }
        public string FaceName { get; set; }
    }

    public class Font : IDisposable
    {
        private readonly Device device;
        private readonly System.Drawing.Font font;

        public Font(Device device, FontDescription description)
        {
            this.device = device;
            font = new System.Drawing.Font(description.FaceName, description.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The sprite argument is ignored; Managed DirectX batches text through the sprite when one
        /// is given.
        /// </summary>
        public void DrawText(object sprite, string text, int x, int y, Color color)
        {
            using (Graphics g = Graphics.FromImage(device.BackBuffer))
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, font, brush, x, y);
        }

        public void Dispose()
        {
            font.Dispose();
        }
    }

    public class MeshOptions
    {
        internal MeshOptions(MeshFlags value)
        {
            Value = value;
        }

        public MeshFlags Value { get; private set; }
    }

    public class Mesh : IDisposable
    {
        private Mesh(MeshFlags options, VertexFormats vertexFormat)
        {
            Options = new MeshOptions(options);
            VertexFormat = vertexFormat;
        }

        public MeshOptions Options { get; private set; }
        public VertexFormats VertexFormat { get; private set; }

        public static Mesh FromFile(string filename, MeshFlags options, Device device, out ExtendedMaterial[] materials)
        {
            if (!File.Exists(filename))
                throw new DirectXException("Mesh file not found: " + filename);
            materials = new ExtendedMaterial[0];
            return new Mesh(options, VertexFormats.Position);
        }

        /// <summary>
        /// Copies no geometry, where Managed DirectX clones the vertices into the new format;
        /// ComputeNormals and DrawSubset below are empty.
        /// </summary>
        public Mesh Clone(MeshFlags options, VertexFormats vertexFormat, Device device)
        {
            return new Mesh(options, vertexFormat);
        }

        public void ComputeNormals()
        {
        }

        public void DrawSubset(int attributeID)
        {
        }

        public void Dispose()
        {
        }
    }

    public class Texture
    {
        public void Dispose()
        {
        }
    }

    public static class TextureLoader
    {
        /// <summary>
        /// Checks only that the file exists and reads no image, so a non-image file still gives a
        /// texture, where Managed DirectX throws.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile)
        {
            if (!File.Exists(srcFile))
                throw new DirectXException("Texture file not found: " + srcFile);
            return new Texture();
        }
    }

    public static class CustomVertex
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct PositionColored
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse;

            public float X;
            public float Y;
            public float Z;
            public int Color;

            public PositionColored(float xvalue, float yvalue, float zvalue, int c)
            {
                X = xvalue;
                Y = yvalue;
                Z = zvalue;
                Color = c;
            }
        }
    }

    // Holds the vertex bytes written through Lock.
    public class VertexBuffer : IDisposable
    {
        private readonly byte[] data;

        /// <summary>
        /// Device, usage, format and pool are ignored, and Unlock and Dispose below do nothing.
        /// </summary>
        public VertexBuffer(Type typeVertexType, int numVerts, Device device, Usage usage, VertexFormats vertexFormat, Pool pool)
        {
            data = new byte[numVerts * Marshal.SizeOf(typeVertexType)];
        }

        // A size of 0 locks the whole buffer from the offset.
        public GraphicsStream Lock(int offsetToLock, int sizeToLock, LockFlags flags)
        {
            return new GraphicsStream(data, offsetToLock, sizeToLock == 0 ? data.Length - offsetToLock : sizeToLock);
        }

        public void Unlock()
        {
        }

        public void Dispose()
        {
        }
    }
}
