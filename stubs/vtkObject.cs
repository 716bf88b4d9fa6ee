// Stand-in for the VTK .NET wrapper (see README.md): the object, data and pipeline bases.
using System;
using System.Collections.Generic;
using System.IO;

namespace vtk
{
    public class vtkObject
    {
        bool debug;

        public void DebugOn() { debug = true; }
        public void DebugOff() { debug = false; }

        // The console is the stand-in's output window.
        protected void Debug(string text)
        {
            if (debug) Console.Error.WriteLine("Debug: In " + GetType().Name + ": " + text);
        }

        protected void Error(string text)
        {
            Console.Error.WriteLine("ERROR: In " + GetType().Name + ": " + text);
        }
    }

    public static class vtkDotNetUtil
    {
        public static string vtkGetDataRoot()
        {
            return Environment.GetEnvironmentVariable("VTK_DATA_ROOT") ?? "";
        }
    }

    public class vtkInformation : vtkObject { }

    public class vtkFieldData : vtkObject
    {
        internal Dictionary<string, double[]> Arrays = new Dictionary<string, double[]>();
    }

    public class vtkDataObject : vtkObject
    {
        internal vtkAlgorithm Producer;
        vtkFieldData fieldData = new vtkFieldData();
        vtkInformation information = new vtkInformation();

        public vtkFieldData GetFieldData() { return fieldData; }
        public void SetFieldData(vtkFieldData data) { fieldData = data; }
        public vtkInformation GetInformation() { return information; }
        public void SetInformation(vtkInformation info) { information = info; }
    }

    public class vtkDataSet : vtkDataObject { }

    public class vtkPolyData : vtkDataSet { }

    public class vtkImageData : vtkDataSet
    {
        internal int[] Dimensions = new int[3];
        internal double[] Spacing = { 1, 1, 1 };
        internal double[] Origin = new double[3];
        internal int Components = 1;
        // Point values, x fastest, then y, then z; Components values a point.
        internal double[] Scalars = new double[0];

        internal void Set(int[] dimensions, double[] spacing, double[] origin, int components, double[] scalars)
        {
            Dimensions = dimensions;
            Spacing = spacing;
            Origin = origin;
            Components = components;
            Scalars = scalars;
        }

        internal void Empty()
        {
            Set(new int[3], new double[] { 1, 1, 1 }, new double[3], 1, new double[0]);
        }

        // Length of the diagonal of the bounds.
        public double GetLength()
        {
            double sum = 0;
            for (int i = 0; i < 3; i++)
            {
                double side = Math.Max(Dimensions[i] - 1, 0) * Spacing[i];
                sum += side * side;
            }
            return Math.Sqrt(sum);
        }
    }

    public class vtkAlgorithmOutput : vtkObject
    {
        internal readonly vtkAlgorithm Producer;

        internal vtkAlgorithmOutput(vtkAlgorithm producer) { Producer = producer; }
    }

    // Pipeline: an input is a data object or another algorithm's port; Update updates
    // upstream first, then executes. There are no modification times.
    public class vtkAlgorithm : vtkObject
    {
        vtkAlgorithm upstream;
        vtkDataObject input;
        vtkDataObject output;

        public void SetInputConnection(vtkAlgorithmOutput port)
        {
            upstream = port.Producer;
            input = null;
        }

        public void SetInput(vtkDataObject data)
        {
            upstream = data.Producer;
            input = data;
        }

        public void RemoveAllInputs()
        {
            upstream = null;
            input = null;
        }

        internal vtkDataObject Input
        {
            get { return input ?? (upstream == null ? null : upstream.GetOutputDataObject(0)); }
        }

        public vtkAlgorithmOutput GetOutputPort() { return new vtkAlgorithmOutput(this); }

        public vtkDataObject GetOutputDataObject(int port)
        {
            if (output == null)
            {
                output = NewOutput();
                if (output != null) output.Producer = this;
            }
            return output;
        }

        public void Update()
        {
            if (upstream != null) upstream.Update();
            Execute();
        }

        protected virtual vtkDataObject NewOutput() { return null; }

        protected virtual void Execute() { }
    }

    public class vtkImageAlgorithm : vtkAlgorithm
    {
        protected override vtkDataObject NewOutput() { return new vtkImageData(); }

        public vtkImageData GetOutput() { return (vtkImageData)GetOutputDataObject(0); }

        internal vtkImageData InputImage { get { return Input as vtkImageData; } }

        // The file's bytes, or null after an error line when it can't be read.
        protected byte[] ReadAll(string name)
        {
            try
            {
                return File.ReadAllBytes(name);
            }
            catch (Exception e)
            {
                Error("Could not open file " + name + ": " + e.Message);
                return null;
            }
        }

        // Reads count 16-bit values from the end of the file: what comes before them is its header.
        protected bool ReadShorts(string name, double[] values, int offset, int count, bool bigEndian)
        {
            byte[] bytes = ReadAll(name);
            if (bytes == null) return false;
            int header = bytes.Length - 2 * count;
            if (header < 0)
            {
                Error("File " + name + " is too short: " + bytes.Length + " bytes, " + 2 * count + " needed");
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                int first = bytes[header + 2 * i], second = bytes[header + 2 * i + 1];
                values[offset + i] = bigEndian ? first << 8 | second : second << 8 | first;
            }
            return true;
        }
    }

    // Filters and sources of geometry: the stand-in computes none, their output stays empty.
    public class vtkPolyDataAlgorithm : vtkAlgorithm
    {
        protected override vtkDataObject NewOutput() { return new vtkPolyData(); }

        public vtkPolyData GetOutput() { return (vtkPolyData)GetOutputDataObject(0); }
    }
}
