/*
 * Holds a start value and a step size, both doubles, as a mutable pair; the constructor sets both,
 * and either can be changed later.
 */
namespace InsPlot2D
{
    public class StartStep
    {
        public StartStep(double start, double step)
        {
            Start = start;
            Step = step;
        }
        
        private double start_, step_;

        public double Start
        {
            get { return start_; }
            set { start_ = value; }
        }
        
        public double Step
        {
            get { return step_; }
            set { step_ = value; }

        }
    }
}
