/*
 * Maps a proportion to a colour from fixed bands instead of blending: three bands for RGB and
 * eight for Rainbow, with RGB used when no type is given.
 */
using System;
using System.Drawing;

namespace InsPlot2D
{
    public class StepGradient : IGradient
    {
        #region Code: IGradient メンバ

        public StepGradient()
        {
        }
        
        public StepGradient(Type stepType)
        {
            stepType_ = stepType;
        }
        
        public enum Type { Rainbow, RGB };
        private Type stepType_ = Type.RGB;
        
        public Type StepType
        {
            get { return stepType_; }
            set { stepType_ = value; }
        }
        
        public Color GetColor(double prop)
        {
            switch (stepType_)
            {
                // The bands split at 1/3 and 2/3, so 0.5 gives Green; values below 0 land in Red,
                // and values of 1 or more in Blue.
                case Type.RGB:
                    if (prop < 1.0 / 3.0) return Color.Red;
                    else if (prop < 2.0 / 3.0) return Color.Green;
                    return Color.Blue;
                // Eight equal bands split at k/8, so 0.85 gives Purple and 0.9 gives Pink.
                case Type.Rainbow:
                    if (prop < 1.0 / 8.0) return Color.Red;
                    else if (prop < 2.0 / 8.0) return Color.Orange;
                    else if (prop < 3.0 / 8.0) return Color.Yellow;
                    else if (prop < 4.0 / 8.0) return Color.Green;
                    else if (prop < 5.0 / 8.0) return Color.Cyan;
                    else if (prop < 6.0 / 8.0) return Color.Blue;
                    else if (prop < 7.0 / 8.0) return Color.Purple;
                    return Color.Pink;
                default:
                    return Color.Black;

            }
        }

        #endregion
    }
}
