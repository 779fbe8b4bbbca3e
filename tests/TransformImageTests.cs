/*
 * Checks the image steps of TransformImage one at a time. These are the colour filter that turns a
 * laser frame into a grey mask, thinning to one pixel per row, finding the line's column, and
 * converting a thinned line at a turntable step into 3D points. Frames come from
 * TestEnvironment.Frame. Geometry and Skeleton build the default setup at 320 x 240 and a ready
 * one-pixel line, so the 3D tests skip filtering.
 */
using System;
using System.Drawing;
using System.Linq;
using Configuration;
using Simple3DScan.UI;
using Xunit;

namespace Simple3DScan.Tests
{
    public class TransformImageTests
    {
        /// <summary>
        /// The default geometry with a 320 x 240 camera: 24.6 cm wide, 18.45 cm high.
        /// </summary>
        private static Information Geometry()
        {
            var camera = Config.CreateDefaultCamera();
            camera.Width = 320;
            camera.Height = 240;
            return new Information
            {
                Camera = camera, Laser = Config.CreateDefaultLaser(), Motor = Config.CreateDefaultMotor(), Turntable = Config.CreateDefaultTurntable()
            };
        }

        /// <summary>
        /// A black 320 x 240 image with one white column, the shape the thinning step leaves for a
        /// line.
        /// </summary>
        private static Bitmap Skeleton(int column)
        {
            var skeleton = new Bitmap(320, 240);
            using (var graphics = Graphics.FromImage(skeleton))
            {
                graphics.Clear(Color.Black);
                graphics.DrawLine(Pens.White, column, 0, column, 239);
            }
            return skeleton;
        }

        [Fact]
        public void TheFilterKeepsAMagentaLineAndDropsTheBackground()
        {
            // The line covers columns 28 to 32, and a green block fills columns 0 to 9.
            var frame = TestEnvironment.Frame(60, 20, 30);
            using (var graphics = Graphics.FromImage(frame)) graphics.FillRectangle(Brushes.Green, 0, 0, 10, 20);

            var gray = TransformImage.CreateGrayImageOfLaser(frame, Config.CreateDefaultFilter());

            for (var x = 28; x <= 32; x++) Assert.Equal(255, gray.GetPixel(x, 10).R);
            // Column 5 is green; columns 20 and 40 are the grey background.
            Assert.Equal(0, gray.GetPixel(5, 10).R);
            Assert.Equal(0, gray.GetPixel(20, 10).R);
            Assert.Equal(0, gray.GetPixel(40, 10).R);
        }

        [Fact]
        public void TheSkeletonLeavesOnePixelARow()
        {
            var gray = TransformImage.CreateGrayImageOfLaser(TestEnvironment.Frame(60, 20, 30), Config.CreateDefaultFilter());

            var skeleton = TransformImage.SimpleSkeletonizationImage(gray);

            for (var y = 0; y < 20; y++)
                Assert.Equal(new[] { 30 }, Enumerable.Range(0, 60).Where(x => skeleton.GetPixel(x, y).R == 255));
        }

        [Fact]
        public void TheLinePositionIsTheLinesColumnAndZeroWithoutALaser()
        {
            // The range allows one pixel either side of column 300.
            Assert.InRange(TransformImage.GetLaserLinePosition(TestEnvironment.Frame(640, 48, 300), Config.CreateDefaultFilter()), 299f, 301f);
            // A negative x draws no line, and the position is then 0.
            Assert.Equal(0f, TransformImage.GetLaserLinePosition(TestEnvironment.Frame(640, 48, -1), Config.CreateDefaultFilter()));
        }

        [Fact]
        public void ALineAtTheImageCentreLiesOnTheTurntableAxis()
        {
            // Column 160 is the centre of a 320-pixel image.
            var points = TransformImage.TransformStepImage(Skeleton(160), null, 0, true, Geometry());

            Assert.NotEmpty(points);
            Assert.All(points, p => Assert.InRange(Math.Sqrt(p.X * p.X + p.Z * p.Z), 0, 1e-4));
        }

        [Fact]
        public void ALineLeftOfTheCentreLiesOnItsRadiusAndTurnsWithTheTable()
        {
            // By hand: u = 140 is 20 px left, dx = -20 * 24.6 / 320 = -1.5375 cm; the ray from the
            // camera (0, 5.57, 30.9) goes dz = 7.5 - 30.9 = -23.4. The laser plane through (14, 28.8)
            // and the centre (0, 7.5) has the normal (-21.3, 0, 14), so
            // k = 14 * -23.4 / (-21.3 * -1.5375 + 14 * -23.4) = 1.111069,
            // x = k dx = -1.708268, z = 23.4 (1 - k) = -2.599008, radius 3.110148.
            // Rows below v = 185 fall under the table: 5.57 - k (v - 120) * 18.45 / 240 < 0.
            var geometry = Geometry();
            var points = TransformImage.TransformStepImage(Skeleton(140), null, 0, true, geometry);
            // 800 steps is a quarter of the 3200-step turn, so (x, z) = (-1.708268, -2.599008)
            // becomes (-2.599008, 1.708268).
            var quarterTurn = TransformImage.TransformStepImage(Skeleton(140), null, 800, true, geometry);

            // Rows 0 to 185 give points; lower rows fall under the table.
            Assert.Equal(186, points.Count);
            Assert.All(points, p => Assert.True(p.Y >= 0));
            Assert.All(points, p => Assert.Equal(-1.708268, p.X, 4));
            Assert.All(points, p => Assert.Equal(-2.599008, p.Z, 4));
            Assert.All(quarterTurn, p => Assert.Equal(-2.599008, p.X, 4));
            Assert.All(quarterTurn, p => Assert.Equal(1.708268, p.Z, 4));
        }

        [Fact]
        public void PointsOutsideTheRadiusAreDropped()
        {
            // Column 10 is 150 pixels left of centre, dx = -150 * 24.6 / 320 = -11.53 cm, and
            // every point of that line is dropped.
            Assert.Empty(TransformImage.TransformStepImage(Skeleton(10), null, 0, true, Geometry()));
        }
    }
}
