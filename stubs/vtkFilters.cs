// Stand-in for the VTK .NET wrapper (see README.md): filters, mappers, functions, properties
// and props. They keep what they are given; none computes geometry or volume pixels.
using System.Collections.Generic;

namespace vtk
{
    public class vtkOutlineFilter : vtkPolyDataAlgorithm { }

    public class vtkPolyDataNormals : vtkPolyDataAlgorithm
    {
        public void SetFeatureAngle(double angle) { }
    }

    public class vtkStripper : vtkPolyDataAlgorithm
    {
        public void SetMaximumLength(int length) { }
    }

    public class vtkTubeFilter : vtkPolyDataAlgorithm
    {
        public void SetRadius(double radius) { }
        public void SetNumberOfSides(int sides) { }
    }

    public class vtkMaskPoints : vtkPolyDataAlgorithm { }

    public class vtkAxes : vtkPolyDataAlgorithm
    {
        double scaleFactor = 1;

        public void SetScaleFactor(double factor) { scaleFactor = factor; }
        public double GetScaleFactor() { return scaleFactor; }
        public void SetOrigin(double x, double y, double z) { }
    }

    // Keeps its contour values; a value set past the last one adds the ones between it, at 0.
    public class vtkContourFilter : vtkPolyDataAlgorithm
    {
        internal List<double> Values = new List<double>();

        public void SetValue(int index, double value)
        {
            while (Values.Count <= index) Values.Add(0);
            Values[index] = value;
        }

        public void GenerateValues(int count, double first, double last)
        {
            Values.Clear();
            for (int i = 0; i < count; i++) Values.Add(count == 1 ? first : first + i * (last - first) / (count - 1));
        }
    }

    public class vtkMarchingContourFilter : vtkContourFilter { }

    public class vtkMarchingCubes : vtkContourFilter { }

    public class vtkImageMarchingCubes : vtkContourFilter { }

    // Its output is an image of its sample dimensions, with no values splatted into it.
    public class vtkGaussianSplatter : vtkImageAlgorithm
    {
        int[] dimensions = { 50, 50, 50 };

        public void SetSampleDimensions(int x, int y, int z) { dimensions = new[] { x, y, z }; }
        public void SetRadius(double radius) { }
        public void SetScaleFactor(double factor) { }
        public void ScalarWarpingOff() { }
        public void SetAccumulationModeToSum() { }
        public void SetAccumulationModeToMax() { }

        protected override void Execute()
        {
            GetOutput().Set((int[])dimensions.Clone(), new double[] { 1, 1, 1 }, new double[3], 1, new double[dimensions[0] * dimensions[1] * dimensions[2]]);
        }
    }

    public class vtkPolyDataWriter : vtkAlgorithm
    {
        // Only ExportToMesh, which nothing calls, writes a mesh: the stand-in writes nothing.
        public void SetFileName(string name) { }
        public void SetFileTypeToASCII() { }
    }

    public class vtkMapper : vtkAlgorithm { }

    public class vtkPolyDataMapper : vtkMapper
    {
        public void SetColorModeToMapScalars() { }
        public void ScalarVisibilityOff() { }
    }

    public class vtkVolumeMapper : vtkAlgorithm { }

    public class vtkVolumeRayCastFunction : vtkObject { }

    public class vtkVolumeRayCastCompositeFunction : vtkVolumeRayCastFunction { }

    public class vtkVolumeRayCastMIPFunction : vtkVolumeRayCastFunction { }

    public class vtkVolumeRayCastIsosurfaceFunction : vtkVolumeRayCastFunction { }

    public class vtkVolumeRayCastMapper : vtkVolumeMapper
    {
        internal vtkVolumeRayCastFunction Function;
        internal double SampleDistance = 1;

        public void SetVolumeRayCastFunction(vtkVolumeRayCastFunction function) { Function = function; }
        public void SetSampleDistance(double distance) { SampleDistance = distance; }
    }

    public class vtkFixedPointVolumeRayCastMapper : vtkVolumeMapper { }

    public class vtkVolumeTextureMapper2D : vtkVolumeMapper { }

    public class vtkVolumeTextureMapper3D : vtkVolumeMapper { }

    public class vtkPiecewiseFunction : vtkObject
    {
        internal SortedDictionary<double, double> Points = new SortedDictionary<double, double>();

        public void AddPoint(double x, double y) { Points[x] = y; }
        public void RemoveAllPoints() { Points.Clear(); }
    }

    public class vtkColorTransferFunction : vtkObject
    {
        internal SortedDictionary<double, double[]> Points = new SortedDictionary<double, double[]>();

        public void AddRGBPoint(double x, double r, double g, double b) { Points[x] = new[] { r, g, b }; }
        public void RemoveAllPoints() { Points.Clear(); }
    }

    public class vtkProperty : vtkObject
    {
        internal double[] Color = { 1, 1, 1 };
        internal double[] DiffuseColor = { 1, 1, 1 };
        internal double Opacity = 1;

        public void SetColor(double r, double g, double b) { Color = new[] { r, g, b }; }
        public void SetDiffuseColor(double r, double g, double b) { DiffuseColor = new[] { r, g, b }; }
        public void SetOpacity(double opacity) { Opacity = opacity; }
    }

    public class vtkVolumeProperty : vtkObject
    {
        internal vtkColorTransferFunction Color;
        internal vtkPiecewiseFunction ScalarOpacity;
        internal bool Shade;
        internal bool Linear;

        public void SetColor(vtkColorTransferFunction function) { Color = function; }
        public void SetScalarOpacity(vtkPiecewiseFunction function) { ScalarOpacity = function; }
        public void ShadeOn() { Shade = true; }
        public void SetInterpolationTypeToLinear() { Linear = true; }
        public void SetInterpolationTypeToNearest() { Linear = false; }
    }

    public class vtkProp3D : vtkObject
    {
        internal vtkAlgorithm Mapper;

        public void SetUserTransform(vtkTransform transform) { }
    }

    public class vtkActor : vtkProp3D
    {
        vtkProperty property = new vtkProperty();

        public void SetMapper(vtkMapper mapper) { Mapper = mapper; }
        public vtkProperty GetProperty() { return property; }
    }

    public class vtkLODActor : vtkActor { }

    public class vtkVolume : vtkProp3D
    {
        internal vtkVolumeProperty Property;

        public void SetMapper(vtkVolumeMapper mapper) { Mapper = mapper; }
        public void SetProperty(vtkVolumeProperty property) { Property = property; }
    }
}
