// Stand-in for the VTK .NET wrapper (see README.md): the readers and image filters, which
// read the user's files and compute their values for real.
using System;
using System.Globalization;
using System.Text;

namespace vtk
{
    public class vtkImageReader : vtkImageAlgorithm
    {
        string fileName;
        int[] extent = new int[6];
        double[] spacing = { 1, 1, 1 };
        double[] origin = new double[3];

        public void SetFileName(string name) { fileName = name; }
        public string GetFileName() { return fileName; }
        // The stand-in reads one component of unsigned short in three dimensions only.
        public void SetFileDimensionality(int dimensions) { }
        public void SetNumberOfScalarComponents(int components) { }
        public void SetDataScalarTypeToUnsignedShort() { }
        public void SetDataExtent(int x0, int x1, int y0, int y1, int z0, int z1) { extent = new[] { x0, x1, y0, y1, z0, z1 }; }
        public void SetDataSpacing(double x, double y, double z) { spacing = new[] { x, y, z }; }
        public void SetDataOrigin(double x, double y, double z) { origin = new[] { x, y, z }; }

        protected override void Execute()
        {
            int[] dims = { extent[1] - extent[0] + 1, extent[3] - extent[2] + 1, extent[5] - extent[4] + 1 };
            Debug("reading " + fileName + ", dimensions " + dims[0] + " x " + dims[1] + " x " + dims[2]);
            double[] values = new double[Math.Max(dims[0], 0) * Math.Max(dims[1], 0) * Math.Max(dims[2], 0)];
            if (ReadShorts(fileName, values, 0, values.Length, false))
                GetOutput().Set(dims, (double[])spacing.Clone(), (double[])origin.Clone(), 1, values);
            else
                GetOutput().Empty();
        }
    }

    public class vtkVolume16Reader : vtkImageAlgorithm
    {
        int[] dimensions = new int[2];
        int[] range = { 1, 1 };
        string prefix;
        bool bigEndian;
        double[] spacing = { 1, 1, 1 };

        public void SetDataDimensions(int x, int y) { dimensions = new[] { x, y }; }
        public void SetDataByteOrderToLittleEndian() { bigEndian = false; }
        public void SetDataByteOrderToBigEndian() { bigEndian = true; }
        public void SetFilePrefix(string filePrefix) { prefix = filePrefix; }
        public void SetImageRange(int first, int last) { range = new[] { first, last }; }
        public void SetDataSpacing(double x, double y, double z) { spacing = new[] { x, y, z }; }

        // Slices prefix.first .. prefix.last, one file a slice.
        protected override void Execute()
        {
            int[] dims = { dimensions[0], dimensions[1], Math.Max(range[1] - range[0] + 1, 0) };
            Debug("reading " + prefix + "." + range[0] + " to ." + range[1] + ", dimensions " + dims[0] + " x " + dims[1]);
            int slice = dims[0] * dims[1];
            double[] values = new double[slice * dims[2]];
            for (int z = 0; z < dims[2]; z++)
            {
                if (!ReadShorts(prefix + "." + (range[0] + z), values, z * slice, slice, bigEndian))
                {
                    GetOutput().Empty();
                    return;
                }
            }
            GetOutput().Set(dims, (double[])spacing.Clone(), new double[3], 1, values);
        }
    }

    // Reads legacy .vtk files of structured points, ASCII or BINARY (big-endian).
    public class vtkStructuredPointsReader : vtkImageAlgorithm
    {
        string fileName;
        byte[] bytes;
        int position;
        bool binary;

        public void SetFileName(string name) { fileName = name; }

        protected override void Execute()
        {
            vtkImageData output = GetOutput();
            output.Empty();
            output.SetFieldData(new vtkFieldData());
            Debug("reading " + fileName);
            bytes = ReadAll(fileName);
            if (bytes == null) return;
            position = 0;
            try
            {
                if (!Line().StartsWith("# vtk DataFile"))
                {
                    Error("Unrecognized file type: " + fileName);
                    return;
                }
                Line();
                binary = Line().ToUpperInvariant() == "BINARY";
                int[] dims = new int[3];
                double[] spacing = { 1, 1, 1 }, origin = new double[3];
                string[] words;
                while ((words = Words()) != null)
                {
                    switch (words[0].ToUpperInvariant())
                    {
                        case "DATASET":
                            if (words[1].ToUpperInvariant() != "STRUCTURED_POINTS")
                            {
                                Error("Cannot read dataset type: " + words[1]);
                                return;
                            }
                            break;
                        case "DIMENSIONS":
                            for (int i = 0; i < 3; i++) dims[i] = int.Parse(words[i + 1], CultureInfo.InvariantCulture);
                            break;
                        case "SPACING":
                        case "ASPECT_RATIO":
                            for (int i = 0; i < 3; i++) spacing[i] = double.Parse(words[i + 1], CultureInfo.InvariantCulture);
                            break;
                        case "ORIGIN":
                            for (int i = 0; i < 3; i++) origin[i] = double.Parse(words[i + 1], CultureInfo.InvariantCulture);
                            break;
                        case "SCALARS":
                            int components = words.Length > 3 ? int.Parse(words[3]) : 1;
                            int start = position;
                            string[] table = Words();
                            if (table == null || table[0].ToUpperInvariant() != "LOOKUP_TABLE") position = start;
                            double[] scalars = Values(dims[0] * dims[1] * dims[2] * components, words[2]);
                            output.Set(dims, spacing, origin, components, scalars);
                            Debug("dimensions " + dims[0] + " x " + dims[1] + " x " + dims[2]);
                            break;
                        case "FIELD":
                            int arrays = int.Parse(words[2]);
                            for (int a = 0; a < arrays; a++)
                            {
                                string[] array = Words();
                                output.GetFieldData().Arrays[array[0]] = Values(int.Parse(array[1]) * int.Parse(array[2]), array[3]);
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Error("Error reading " + fileName + ": " + e.Message);
                output.Empty();
            }
        }

        string Line()
        {
            int end = Array.IndexOf(bytes, (byte)'\n', position);
            if (end < 0) end = bytes.Length;
            string line = Encoding.ASCII.GetString(bytes, position, end - position).Trim();
            position = Math.Min(end + 1, bytes.Length);
            return line;
        }

        // The words of the next line that has any, or null at the end of the file.
        string[] Words()
        {
            while (position < bytes.Length)
            {
                string line = Line();
                if (line != "") return line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            }
            return null;
        }

        double[] Values(int count, string type)
        {
            double[] values = new double[count];
            int size = TypeSize(type);
            for (int i = 0; i < count; i++)
            {
                if (!binary)
                {
                    while (char.IsWhiteSpace((char)bytes[position])) position++;
                    int start = position;
                    while (position < bytes.Length && !char.IsWhiteSpace((char)bytes[position])) position++;
                    values[i] = double.Parse(Encoding.ASCII.GetString(bytes, start, position - start), CultureInfo.InvariantCulture);
                    continue;
                }
                byte[] value = new byte[size];
                Array.Copy(bytes, position, value, 0, size);
                position += size;
                Array.Reverse(value);
                values[i] = Decode(value, type);
            }
            return values;
        }

        static int TypeSize(string type)
        {
            switch (type)
            {
                case "unsigned_char": case "char": return 1;
                case "unsigned_short": case "short": return 2;
                case "unsigned_int": case "int": case "float": return 4;
                case "unsigned_long": case "long": case "double": return 8;
            }
            throw new FormatException("unknown data type " + type);
        }

        // A value of the type from its little-endian bytes.
        static double Decode(byte[] value, string type)
        {
            switch (type)
            {
                case "unsigned_char": return value[0];
                case "char": return (sbyte)value[0];
                case "unsigned_short": return BitConverter.ToUInt16(value, 0);
                case "short": return BitConverter.ToInt16(value, 0);
                case "unsigned_int": return BitConverter.ToUInt32(value, 0);
                case "int": return BitConverter.ToInt32(value, 0);
                case "float": return BitConverter.ToSingle(value, 0);
                case "unsigned_long": return BitConverter.ToUInt64(value, 0);
                case "long": return BitConverter.ToInt64(value, 0);
                default: return BitConverter.ToDouble(value, 0);
            }
        }
    }

    public class vtkDataSetReader : vtkStructuredPointsReader { }

    public class vtkImageShiftScale : vtkImageAlgorithm
    {
        double scale = 1;
        bool unsignedChar;

        public void SetScale(double value) { scale = value; }
        public void SetOutputScalarTypeToUnsignedChar() { unsignedChar = true; }

        // (value + shift) * scale; the shift is never set, so it stays 0.
        protected override void Execute()
        {
            vtkImageData input = InputImage;
            double[] values = new double[input.Scalars.Length];
            for (int i = 0; i < values.Length; i++)
            {
                double value = input.Scalars[i] * scale;
                values[i] = unsignedChar ? Math.Floor(Math.Min(Math.Max(value, 0), 255)) : value;
            }
            GetOutput().Set((int[])input.Dimensions.Clone(), (double[])input.Spacing.Clone(), (double[])input.Origin.Clone(), input.Components, values);
        }
    }

    public class vtkExtractVOI : vtkImageAlgorithm
    {
        int[] rate = { 1, 1, 1 };

        public void SetSampleRate(int x, int y, int z) { rate = new[] { Math.Max(x, 1), Math.Max(y, 1), Math.Max(z, 1) }; }

        // Keeps every rate-th point along each axis.
        protected override void Execute()
        {
            vtkImageData input = InputImage;
            int[] inDims = input.Dimensions, dims = new int[3];
            double[] spacing = new double[3];
            for (int i = 0; i < 3; i++)
            {
                dims[i] = (inDims[i] + rate[i] - 1) / rate[i];
                spacing[i] = input.Spacing[i] * rate[i];
            }
            int components = input.Components;
            double[] values = new double[dims[0] * dims[1] * dims[2] * components];
            int n = 0;
            for (int z = 0; z < dims[2]; z++)
                for (int y = 0; y < dims[1]; y++)
                    for (int x = 0; x < dims[0]; x++)
                    {
                        int from = ((z * rate[2] * inDims[1] + y * rate[1]) * inDims[0] + x * rate[0]) * components;
                        for (int c = 0; c < components; c++) values[n++] = input.Scalars[from + c];
                    }
            GetOutput().Set(dims, spacing, (double[])input.Origin.Clone(), components, values);
        }
    }
}
