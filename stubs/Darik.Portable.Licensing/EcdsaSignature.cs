// Part of the Darik.Portable.Licensing stand-in (outside library, not served): the ECDSA signature check behind Signature(publicKey).
using System;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;

namespace Darik.Portable.Licensing.Validation
{
    /// <summary>
    /// Verifies an ECDSA signature with SHA-256 over prime-field curves, written on BigInteger
    /// because Mono's .NET 4.8 has no ECDsa implementation. The public key is the base64 of a DER
    /// SubjectPublicKeyInfo whose curve is given by explicit parameters (p, a, b, G, n), as in the
    /// keys this program carries. The signature is the base64 of a DER SEQUENCE { r, s }.
    /// Anything that cannot be read counts as an invalid signature.
    /// </summary>
    internal static class EcdsaSignature
    {
        private const string EcPublicKeyOid = "1.2.840.10045.2.1";
        private const string PrimeFieldOid = "1.2.840.10045.1.1";

        public static bool Verify(string publicKey, byte[] data, string signature)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(publicKey) || string.IsNullOrWhiteSpace(signature))
                    return false;
                Curve curve;
                Point q;
                ReadPublicKey(Convert.FromBase64String(publicKey.Trim()), out curve, out q);

                var sig = new Der(Convert.FromBase64String(signature.Trim())).ReadSequence();
                BigInteger r = sig.ReadInteger();
                BigInteger s = sig.ReadInteger();
                if (r <= 0 || r >= curve.N || s <= 0 || s >= curve.N)
                    return false;

                byte[] hash;
                using (var sha = SHA256.Create())
                    hash = sha.ComputeHash(data);
                BigInteger e = Unsigned(hash);
                int extraBits = hash.Length * 8 - BitLength(curve.N);
                if (extraBits > 0)
                    e >>= extraBits;

                BigInteger w = BigInteger.ModPow(s, curve.N - 2, curve.N);
                BigInteger u1 = Mod(e * w, curve.N);
                BigInteger u2 = Mod(r * w, curve.N);
                Point x = curve.Add(curve.Multiply(curve.G, u1), curve.Multiply(q, u2));
                return x != null && Mod(x.X, curve.N) == r;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void ReadPublicKey(byte[] der, out Curve curve, out Point q)
        {
            var spki = new Der(der).ReadSequence();
            var algorithm = spki.ReadSequence();
            if (algorithm.ReadOid() != EcPublicKeyOid)
                throw new InvalidDataException("Not an EC public key.");
            var parameters = algorithm.ReadSequence(); // explicit curve; a named curve is not read
            parameters.ReadInteger(); // version
            var field = parameters.ReadSequence();
            if (field.ReadOid() != PrimeFieldOid)
                throw new InvalidDataException("Not a prime-field curve.");
            curve = new Curve { P = field.ReadInteger() };
            var coefficients = parameters.ReadSequence();
            curve.A = Unsigned(coefficients.ReadOctetString());
            curve.B = Unsigned(coefficients.ReadOctetString());
            curve.G = curve.Decode(parameters.ReadOctetString());
            curve.N = parameters.ReadInteger();

            byte[] bits = spki.ReadBitString();
            q = curve.Decode(bits);
            if (!curve.Contains(q))
                throw new InvalidDataException("The key point is not on the curve.");
        }

        private static BigInteger Unsigned(byte[] bigEndian)
        {
            var little = new byte[bigEndian.Length + 1];
            for (int i = 0; i < bigEndian.Length; i++)
                little[i] = bigEndian[bigEndian.Length - 1 - i];
            return new BigInteger(little);
        }

        private static int BitLength(BigInteger value)
        {
            int bits = 0;
            while (value > 0) { value >>= 1; bits++; }
            return bits;
        }

        private static BigInteger Mod(BigInteger value, BigInteger m)
        {
            BigInteger r = BigInteger.Remainder(value, m);
            return r.Sign < 0 ? r + m : r;
        }

        private sealed class Point
        {
            public BigInteger X;
            public BigInteger Y;
        }

        /// <summary>y² = x³ + ax + b over the integers mod p; null is the point at infinity.</summary>
        private sealed class Curve
        {
            public BigInteger P, A, B, N;
            public Point G;

            private BigInteger Inverse(BigInteger v)
            {
                return BigInteger.ModPow(Mod(v, P), P - 2, P);
            }

            public bool Contains(Point pt)
            {
                return Mod(pt.Y * pt.Y - (pt.X * pt.X * pt.X + A * pt.X + B), P) == 0;
            }

            /// <summary>Reads an uncompressed (04 X Y) or compressed (02/03 X) point.</summary>
            public Point Decode(byte[] encoded)
            {
                int size = (encoded.Length - 1) / (encoded[0] == 4 ? 2 : 1);
                var x = new byte[size];
                Array.Copy(encoded, 1, x, 0, size);
                var pt = new Point { X = Unsigned(x) };
                if (encoded[0] == 4 && encoded.Length == 1 + 2 * size)
                {
                    var y = new byte[size];
                    Array.Copy(encoded, 1 + size, y, 0, size);
                    pt.Y = Unsigned(y);
                    return pt;
                }
                if ((encoded[0] == 2 || encoded[0] == 3) && encoded.Length == 1 + size && P % 4 == 3)
                {
                    BigInteger rhs = Mod(pt.X * pt.X * pt.X + A * pt.X + B, P);
                    BigInteger root = BigInteger.ModPow(rhs, (P + 1) / 4, P);
                    if (Mod(root * root, P) != rhs)
                        throw new InvalidDataException("Not a point on the curve.");
                    pt.Y = (root % 2 == (encoded[0] - 2)) ? root : P - root;
                    return pt;
                }
                throw new InvalidDataException("Unknown point encoding.");
            }

            public Point Add(Point p1, Point p2)
            {
                if (p1 == null) return p2;
                if (p2 == null) return p1;
                BigInteger slope;
                if (p1.X == p2.X)
                {
                    if (Mod(p1.Y + p2.Y, P) == 0)
                        return null;
                    slope = Mod((3 * p1.X * p1.X + A) * Inverse(2 * p1.Y), P);
                }
                else
                {
                    slope = Mod((p2.Y - p1.Y) * Inverse(p2.X - p1.X), P);
                }
                BigInteger x = Mod(slope * slope - p1.X - p2.X, P);
                BigInteger y = Mod(slope * (p1.X - x) - p1.Y, P);
                return new Point { X = x, Y = y };
            }

            public Point Multiply(Point pt, BigInteger k)
            {
                Point result = null;
                Point addend = pt;
                while (k > 0)
                {
                    if (!k.IsEven)
                        result = Add(result, addend);
                    addend = Add(addend, addend);
                    k >>= 1;
                }
                return result;
            }
        }

        /// <summary>Reads DER: tag, length, contents, one element after another.</summary>
        private sealed class Der
        {
            private readonly byte[] _data;
            private int _pos;
            private readonly int _end;

            public Der(byte[] data) : this(data, 0, data.Length) { }

            private Der(byte[] data, int start, int end)
            {
                _data = data;
                _pos = start;
                _end = end;
            }

            private byte[] Read(byte tag, out int start, out int length)
            {
                if (_pos + 2 > _end || _data[_pos] != tag)
                    throw new InvalidDataException("Unexpected DER element.");
                _pos++;
                length = _data[_pos++];
                if (length >= 0x80)
                {
                    int count = length & 0x7F;
                    if (count == 0 || count > 3)
                        throw new InvalidDataException("Bad DER length.");
                    length = 0;
                    for (int i = 0; i < count; i++)
                        length = (length << 8) | _data[_pos++];
                }
                if (_pos + length > _end)
                    throw new InvalidDataException("DER element runs past its end.");
                start = _pos;
                _pos += length;
                var content = new byte[length];
                Array.Copy(_data, start, content, 0, length);
                return content;
            }

            public Der ReadSequence()
            {
                int start, length;
                Read(0x30, out start, out length);
                return new Der(_data, start, start + length);
            }

            public BigInteger ReadInteger()
            {
                int start, length;
                byte[] content = Read(0x02, out start, out length);
                Array.Reverse(content);
                return new BigInteger(content);
            }

            public byte[] ReadOctetString()
            {
                int start, length;
                return Read(0x04, out start, out length);
            }

            public byte[] ReadBitString()
            {
                int start, length;
                byte[] content = Read(0x03, out start, out length);
                if (content.Length < 1 || content[0] != 0)
                    throw new InvalidDataException("Bad BIT STRING.");
                var bits = new byte[content.Length - 1];
                Array.Copy(content, 1, bits, 0, bits.Length);
                return bits;
            }

            public string ReadOid()
            {
                int start, length;
                byte[] content = Read(0x06, out start, out length);
                var parts = new System.Collections.Generic.List<string> { (content[0] / 40).ToString(), (content[0] % 40).ToString() };
                long value = 0;
                for (int i = 1; i < content.Length; i++)
                {
                    value = (value << 7) | (uint)(content[i] & 0x7F);
                    if ((content[i] & 0x80) == 0)
                    {
                        parts.Add(value.ToString());
                        value = 0;
                    }
                }
                return string.Join(".", parts);
            }
        }
    }
}
