// Replacement for the Managed DirectX maths types (namespace Microsoft.DirectX) that
// Monitor3DDraw uses: vectors and matrices in Direct3D's left-handed, row-vector convention.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.DirectX
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float valueX, float valueY, float valueZ)
        {
            X = valueX;
            Y = valueY;
            Z = valueZ;
        }

        public static Vector3 Empty
        {
            get { return new Vector3(); }
        }

        // The row vector [x y z 1] times the matrix, divided by the resulting w.
        public static Vector3 TransformCoordinate(Vector3 source, Matrix sourceMatrix)
        {
            Matrix m = sourceMatrix;
            float w = source.X * m.M14 + source.Y * m.M24 + source.Z * m.M34 + m.M44;
            return new Vector3((source.X * m.M11 + source.Y * m.M21 + source.Z * m.M31 + m.M41) / w,
                               (source.X * m.M12 + source.Y * m.M22 + source.Z * m.M32 + m.M42) / w,
                               (source.X * m.M13 + source.Y * m.M23 + source.Z * m.M33 + m.M43) / w);
        }

        public static Vector3 operator +(Vector3 left, Vector3 right)
        {
            return new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        }

        public static Vector3 operator -(Vector3 left, Vector3 right)
        {
            return new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }
    }

    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get
            {
                Matrix m = new Matrix();
                m.M11 = m.M22 = m.M33 = m.M44 = 1;
                return m;
            }
        }

        public static Matrix Scaling(Vector3 v)
        {
            Matrix m = Identity;
            m.M11 = v.X;
            m.M22 = v.Y;
            m.M33 = v.Z;
            return m;
        }

        public static Matrix Translation(Vector3 v)
        {
            Matrix m = Identity;
            m.M41 = v.X;
            m.M42 = v.Y;
            m.M43 = v.Z;
            return m;
        }

        public static Matrix RotationY(float angle)
        {
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M13 = -s;
            m.M31 = s;
            m.M33 = c;
            return m;
        }

        // Roll about Z, then pitch about X, then yaw about Y.
        public static Matrix RotationYawPitchRoll(float yaw, float pitch, float roll)
        {
            float cy = (float)Math.Cos(yaw), sy = (float)Math.Sin(yaw);
            float cp = (float)Math.Cos(pitch), sp = (float)Math.Sin(pitch);
            float cr = (float)Math.Cos(roll), sr = (float)Math.Sin(roll);
            Matrix m = Identity;
            m.M11 = cr * cy + sr * sp * sy;
            m.M12 = sr * cp;
            m.M13 = sr * sp * cy - cr * sy;
            m.M21 = cr * sp * sy - sr * cy;
            m.M22 = cr * cp;
            m.M23 = sr * sy + cr * sp * cy;
            m.M31 = cp * sy;
            m.M32 = -sp;
            m.M33 = cp * cy;
            return m;
        }

        public static Matrix LookAtLH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 zaxis = Normalize(cameraTarget - cameraPosition);
            Vector3 xaxis = Normalize(Cross(cameraUpVector, zaxis));
            Vector3 yaxis = Cross(zaxis, xaxis);
            Matrix m = Identity;
            m.M11 = xaxis.X; m.M12 = yaxis.X; m.M13 = zaxis.X;
            m.M21 = xaxis.Y; m.M22 = yaxis.Y; m.M23 = zaxis.Y;
            m.M31 = xaxis.Z; m.M32 = yaxis.Z; m.M33 = zaxis.Z;
            m.M41 = -Dot(xaxis, cameraPosition);
            m.M42 = -Dot(yaxis, cameraPosition);
            m.M43 = -Dot(zaxis, cameraPosition);
            return m;
        }

        public static Matrix PerspectiveFovLH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = (float)(1 / Math.Tan(fieldOfViewY / 2));
            Matrix m = new Matrix();
            m.M11 = yScale / aspectRatio;
            m.M22 = yScale;
            m.M33 = zfarPlane / (zfarPlane - znearPlane);
            m.M34 = 1;
            m.M43 = -znearPlane * zfarPlane / (zfarPlane - znearPlane);
            return m;
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix m;
            m.M11 = a.M11 * b.M11 + a.M12 * b.M21 + a.M13 * b.M31 + a.M14 * b.M41;
            m.M12 = a.M11 * b.M12 + a.M12 * b.M22 + a.M13 * b.M32 + a.M14 * b.M42;
            m.M13 = a.M11 * b.M13 + a.M12 * b.M23 + a.M13 * b.M33 + a.M14 * b.M43;
            m.M14 = a.M11 * b.M14 + a.M12 * b.M24 + a.M13 * b.M34 + a.M14 * b.M44;
            m.M21 = a.M21 * b.M11 + a.M22 * b.M21 + a.M23 * b.M31 + a.M24 * b.M41;
            m.M22 = a.M21 * b.M12 + a.M22 * b.M22 + a.M23 * b.M32 + a.M24 * b.M42;
            m.M23 = a.M21 * b.M13 + a.M22 * b.M23 + a.M23 * b.M33 + a.M24 * b.M43;
            m.M24 = a.M21 * b.M14 + a.M22 * b.M24 + a.M23 * b.M34 + a.M24 * b.M44;
            m.M31 = a.M31 * b.M11 + a.M32 * b.M21 + a.M33 * b.M31 + a.M34 * b.M41;
            m.M32 = a.M31 * b.M12 + a.M32 * b.M22 + a.M33 * b.M32 + a.M34 * b.M42;
            m.M33 = a.M31 * b.M13 + a.M32 * b.M23 + a.M33 * b.M33 + a.M34 * b.M43;
            m.M34 = a.M31 * b.M14 + a.M32 * b.M24 + a.M33 * b.M34 + a.M34 * b.M44;
            m.M41 = a.M41 * b.M11 + a.M42 * b.M21 + a.M43 * b.M31 + a.M44 * b.M41;
            m.M42 = a.M41 * b.M12 + a.M42 * b.M22 + a.M43 * b.M32 + a.M44 * b.M42;
            m.M43 = a.M41 * b.M13 + a.M42 * b.M23 + a.M43 * b.M33 + a.M44 * b.M43;
            m.M44 = a.M41 * b.M14 + a.M42 * b.M24 + a.M43 * b.M34 + a.M44 * b.M44;
            return m;
        }

        private static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        private static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        private static Vector3 Normalize(Vector3 v)
        {
            float length = (float)Math.Sqrt(Dot(v, v));
            return new Vector3(v.X / length, v.Y / length, v.Z / length);
        }
    }

    public static class Geometry
    {
        public static float DegreeToRadian(float degree)
        {
            return (float)(degree * Math.PI / 180.0);
        }
    }

    public class DirectXException : Exception
    {
        public DirectXException(string message) : base(message)
        {
        }
    }

    // A locked range of a buffer; Write puts the bytes of a structure there.
    public class GraphicsStream : MemoryStream
    {
        internal GraphicsStream(byte[] buffer, int index, int count) : base(buffer, index, count, true)
        {
        }

        public void Write(object value)
        {
            int size = Marshal.SizeOf(value);
            byte[] bytes = new byte[size];
            IntPtr p = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, p, false);
                Marshal.Copy(p, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
            Write(bytes, 0, size);
        }
    }
}
