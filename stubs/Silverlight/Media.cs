// Stand-in for Silverlight's runtime (System.Windows.Media and .Media.Animation): colours,
// transforms and animations as plain values. Nothing is drawn or animated.
using System;
using System.Collections.ObjectModel;

namespace System.Windows.Media
{
    /// <summary>
    /// Unlike Silverlight's Color, which has public A, R, G and B properties, this stub gives no
    /// way to read the channels back.
    /// </summary>
    public struct Color
    {
        private byte a;
        private byte r;
        private byte g;
        private byte b;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            Color color = new Color();
            color.a = a;
            color.r = r;
            color.g = g;
            color.b = b;
            return color;
        }
    }

    public static class Colors
    {
        public static Color White
        {
            get { return Color.FromArgb(255, 255, 255, 255); }
        }

        public static Color DarkGray
        {
            get { return Color.FromArgb(255, 169, 169, 169); }
        }
    }

    public abstract class Transform : DependencyObject
    {
    }

    public class RotateTransform : Transform
    {
        private double angle;

        public double Angle
        {
            get { return this.angle; }
            set { this.angle = value; }
        }
    }
}

namespace System.Windows.Media.Animation
{
    public abstract class Timeline : DependencyObject
    {
        private Duration duration;
        /// <summary>
        /// Null by default here, where Silverlight's BeginTime defaults to zero.
        /// </summary>
        private TimeSpan? beginTime;

        public Duration Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        public TimeSpan? BeginTime
        {
            get { return this.beginTime; }
            set { this.beginTime = value; }
        }
    }

    public class Storyboard : Timeline
    {
        private Collection<Timeline> children = new Collection<Timeline>();

        public Collection<Timeline> Children
        {
            get { return this.children; }
        }
    }

    public class DoubleAnimation : Timeline
    {
        private double? from;
        private double? to;

        public double? From
        {
            get { return this.from; }
            set { this.from = value; }
        }

        public double? To
        {
            get { return this.to; }
            set { this.to = value; }
        }
    }
}
