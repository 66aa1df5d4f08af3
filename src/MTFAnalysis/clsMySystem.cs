/*
 * Analyzes a sampled profile held in clsCommon.gDataY whose oscillations come in successive
 * groups, and turns each group's swing into contrast and MTF values. MyMTFAnalysis finds the group
 * boundaries (pbaseline_pos) and each group's usable region and flag (wavedata_start,
 * wavedata_end, wavedata_flag); MyMTFAnalysis_Pos redoes the regions from boundaries already set.
 * CalculateRelativeAverage needs those regions and reduces each flagged group to an average peak
 * and trough level. CalculateContrast then turns those levels into contrast, optionally after
 * Digital_LightExposureTransformation, and CalculateMTF or CalculateColtmanMTF turn contrast into
 * MTF. All methods are static and share their state only through clsCommon fields, so the order in
 * which they are called decides what each one reads.
 */
using System;

namespace MTFAnalysis
{
    class clsMySystem
    {
        /// <summary>
        /// Passes back the loader's return code unchanged.
        /// </summary>
        public static int SetSpatialFrequency()
        {
            int nRet;
            nRet = clsDataFile.Load_SpatialFrequency_Data(clsCommon.DEF_SPATIAL_FREQUENCY_FILE);
            return nRet;
        }

        /// <summary>
        /// Fits f(x) = alpha * exp(-beta * x) through the points (a, fa) and (b, fb). Example: a =
        /// 1, b = 2, fa = 0.5, fb = 0.25 gives alpha = 1 and beta = ln 2, about 0.693, and
        /// exp(-0.693) = 0.5 checks the first point.
        /// </summary>
        public static int CalculateExponentialInterpolatingCoefficient(double a, double b, double fa, double fb,
                                                ref double alpha, ref double beta)
        {


            // Equivalent to exp((a * ln fb - b * ln fa) / (a - b)), which is ln alpha solved from
            // ln f = ln alpha - beta * x written at both points.
            alpha = Math.Exp((b / (a - b)) * (a * Math.Log(fb) / b - Math.Log(fa)));
            // With alpha known, the second point alone fixes beta: ln fb = ln alpha - beta * b.
            beta = (-Math.Log(fb /alpha) / b);
            // Always returns 0. When a == b, b == 0, or fa or fb is not positive, alpha and beta
            // can come out NaN or infinite, so the caller must test them.
            return 0;
        }

        /// <summary>
        /// Mean of the first element_number entries. A result of -1 for empty or null input cannot
        /// be told apart from a real mean of -1. element_number must not exceed data.Length.
        /// </summary>
        public static double MyCalculateAve(double[] data, int element_number)
        {
            int ni;
            double total = 0;
            double ave;
            if (element_number < 1 || data == null)
                return -1;
         
            for (ni = 0; ni < element_number; ni++)
            {
                total += data[ni];
            }
            ave = total / element_number;

            return ave;
        }

        /// <summary>
        /// Population variance: it divides by N, not N - 1. Example: {1, 3} has mean 2 and variance
        /// (1 + 1) / 2 = 1.
        /// </summary>
        public static double MyCalculateVar(double[] data, int element_number)
        {
            int ni;
            double total = 0;
            double ave,var;
            // Returns -1 for empty or null input; callers that compare the result to a small
            // threshold will read -1 as "below".
            if (element_number < 1 || data == null)
                return  -1;
            ave = clsMySystem.MyCalculateAve(data, element_number);

            for (ni = 0; ni < element_number; ni++)
            {
                total += (data[ni]-ave)*(data[ni] - ave);
            }
            var = total / element_number;
    
            return var;
        }

        /// <summary>
        /// Classifies the step from sample i to i + 1 against level line: 1 when the step moves
        /// upward relative to the line, -1 when it moves downward, and 0 when both samples sit on
        /// the same side or both lie exactly on it.
        /// </summary>
        public static int  CrossStatus(int i, double line)
        {
            try
            {
                int cur_status, next_status, status;

                if (clsCommon.gDataY[i] < line)
                    cur_status = -1;
                else if (clsCommon.gDataY[i] == line)
                    cur_status = 0;
                else
                    cur_status = 1;

                if (clsCommon.gDataY[i + 1] < line)
                    next_status = -1;
                else if (clsCommon.gDataY[i + 1] == line)
                    next_status = 0;
                else
                    next_status = 1;

                // Case by case: below to on, below to above and on to above give 1; on to below,
                // above to below and above to on give -1. A sample lying exactly on the line is
                // therefore counted twice, once arriving and once leaving.
                if (cur_status != next_status && (clsCommon.gDataY[i] < line || clsCommon.gDataY[i + 1] > line))
                    status = 1;
                else if (cur_status != next_status && (clsCommon.gDataY[i] > line || clsCommon.gDataY[i + 1] < line))
                    status = -1;
                else
                    status = 0;

                return status;
            }
            catch (Exception)
            {
                // Any exception, such as i + 1 running past the end of gDataY, reads as no
                // crossing.
                return 0;
            }
        }

        /// <summary>
        /// Finds the group boundaries and usable regions. Returns 0, or -1 when the search fails
        /// partway and the boundaries and flags are incomplete.
        /// </summary>
        public static int MyMTFAnalysis()
        {
            // Holds at most 32 crossing positions or gaps; a group with more crossings than that
            // throws and ends the whole analysis through the catch, which returns -1.
            double[] temp = new double[32];
            
             try
            {
                double average,new_average, max, variance,range_min, range_max;
                double multiple = 0;
                double per_average=0;
                int i,nPos;
                average = 0;
 

                // Mean of the whole profile, used as the first crossing level. After the loop, i
                // equals gLineCount.
                for (i = 0; i < clsCommon.gLineCount; i++)
                {
                    average += clsCommon.gDataY[i];
                }
                average = average / i;

                // Group 0 starts at sample 1 and is always marked usable.
                clsCommon.pbaseline_pos[0] = 1;
                clsCommon.wavedata_start[0]= 1;
                clsCommon.wavedata_flag[0] = 1;
             
                // Counts upward crossings of the global mean from the start. i stops where the
                // DEF_CROSS_COUNT-th crossing is found, or at gLineCount - 1 when there are fewer.
                for (clsCommon.crosscount = 0,i = 0; i < clsCommon.gLineCount - 1; i++)
                {
                    if (clsMySystem.CrossStatus(i, average) == 1)
                        clsCommon.crosscount++;
                    if (clsCommon.crosscount == clsCommon.DEF_CROSS_COUNT) 
                    {
                        break;
                    }            
                }
                // Walks back from that point to the first step whose change is under 10, so the
                // end of group 0 lands on a flat stretch rather than in the middle of a slope.
                // nPos never goes below 1.
                for (nPos = i; nPos > 1; nPos--)
                {
                    if (Math.Abs(clsCommon.gDataY[nPos] - clsCommon.gDataY[nPos - 1]) < 10)
                    {
                        break;
                    }
                }
                i = nPos;
                clsCommon.pbaseline_pos[1] = i;
                clsCommon.wavedata_end[0] = i;
                // Each pass finds boundary nPos + 1, which closes group nPos. The search for it
                // starts at i, where the previous boundary was placed.
                for (nPos = 1; i < clsCommon.gLineCount && nPos < (clsCommon.baseline-1); nPos++)
                {
                    int j;
                    //节点的断点
                    average = 0;
                    // Crossing level for the new group: the mean of the previous group's region
                    // with both ends included. Example: start 1 and end 100 average 100 samples.
                    for (j = clsCommon.wavedata_start[nPos - 1]; j <= clsCommon.wavedata_end[nPos - 1]; j++)
                    {
                        average += clsCommon.gDataY[j];
                    }
                    clsCommon.crosscount = 0;
                    new_average = average / (j - clsCommon.wavedata_start[nPos - 1]);
                    // Records the first five crossings in either direction. Each new index goes
                    // into temp[crosscount], and the slot before it is overwritten with the gap
                    // from the previous crossing. After five crossings, temp[0..3] hold four gaps
                    // and temp[4] holds the latest index.
                    for (; i < clsCommon.gLineCount - 1; i++)
                    {
                        if (clsMySystem.CrossStatus(i, new_average) == 1 ||
                            clsMySystem.CrossStatus(i, new_average) == -1)
                        {
                            temp[clsCommon.crosscount] = i;
                            if (clsCommon.crosscount > 0)
                            {
                                temp[clsCommon.crosscount - 1] = temp[clsCommon.crosscount] - temp[clsCommon.crosscount - 1];
                            }
                            clsCommon.crosscount++;
                        }
                        if (clsCommon.crosscount == 5)
                        {
                            // Sets how much longer than the typical gap a gap must be to count as
                            // the space between groups. Example: crossings at 100, 104, 108, 112
                            // and 116 give an average gap of 4, so multiple is 1.5 and any gap
                            // over 6 ends the group.
                            per_average = clsMySystem.MyCalculateAve(temp, 4);
                            if (per_average>3)
                                multiple = 1.5;
                            else if (per_average>1.5)
                                multiple = 3;
                            else
                                multiple = 5;
                     
                            i++;
                            break;
                        }
                    }
                    // Continues from the same temp layout. A crossing whose gap to the previous
                    // one exceeds multiple times the average gap marks the break between groups.
                    for (; i < clsCommon.gLineCount - 1; i++)
                    {
                        if (clsMySystem.CrossStatus(i, new_average) == 1 ||
                            clsMySystem.CrossStatus(i, new_average) == -1)
                        {
                            temp[clsCommon.crosscount] = i;
                            if (clsCommon.crosscount > 0)
                            {
                                temp[clsCommon.crosscount - 1] = temp[clsCommon.crosscount] - temp[clsCommon.crosscount - 1];
                            }
                            if (temp[clsCommon.crosscount-1] / per_average > multiple)
                            {
                                // The boundary is the latest crossing minus half the gap, which is
                                // the middle of the long gap, and the next group's search resumes
                                // from it. Example: crossings at 190 and 200 put the boundary at
                                // 195.
                                clsCommon.pbaseline_pos[nPos + 1] = i = (int)temp[clsCommon.crosscount] - (int)temp[clsCommon.crosscount - 1] / 2;
                                break;
                            }
                            clsCommon.crosscount++;
                        }
                    }
                    // Leaves the group loop only once i has reached gLineCount.
                    if (!(i < clsCommon.gLineCount))
                    {
                        break;
                    }
                    //数据的起始点
                    for (j = clsCommon.pbaseline_pos[nPos], range_min = 1000000, range_max = 0; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                    {
                        if (clsCommon.gDataY[j] < range_min)
                        {
                            range_min = clsCommon.gDataY[j];
                        }
                        if (clsCommon.gDataY[j] > range_max)
                        {
                            range_max = clsCommon.gDataY[j];
                        }
                    }
                    // Raises a level one unit at a time from the group's minimum, which range_min
                    // and range_max found over the samples between boundaries nPos and nPos + 1.
                    // The first level crossed more than 8 times marks the group usable and is kept
                    // as range_min + max.
                    for (max = 0; range_min + max < range_max; max++)
                    {
                        for (j = clsCommon.pbaseline_pos[nPos], clsCommon.crosscount = 0; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                        {
                            if (clsMySystem.CrossStatus(j, max + range_min) == 1 ||
                                clsMySystem.CrossStatus(j, max + range_min) == -1)
                                clsCommon.crosscount++;
                        }
                        if (clsCommon.crosscount > 8)
                        {
                            clsCommon.wavedata_flag[nPos] = 1;
                            break;
                        }
                    }
                    // A group whose level never gets more than 8 crossings ends the search, and
                    // later groups keep their previous flags and regions.
                    if (!(clsCommon.crosscount > 8))
                    {
                        break;
                    }
                    // The usable region starts just after the first upward crossing of the chosen
                    // level. If no such crossing is found, wavedata_start keeps its old value.
                    for (j = clsCommon.pbaseline_pos[nPos]; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                    {
                        if (clsMySystem.CrossStatus(j, max + range_min) == 1)
                        {
                            clsCommon.wavedata_start[nPos] = j + 1;
                            break;
                        }
                    }
                    // Scans back from the right boundary to the last downward crossing of the
                    // level, which becomes the end of the region.
                    for (j = clsCommon.pbaseline_pos[nPos + 1]; j > clsCommon.pbaseline_pos[nPos]; j--)
                    {
                        if (clsMySystem.CrossStatus(j, max + range_min) == -1)
                        {
                            clsCommon.wavedata_end[nPos] = j;
                            break;
                        }
                    }
                }
                double[] mytemp = null;
                // Drops flagged regions that are nearly flat. Each one is scaled by its own peak,
                // so values run up to 1 and the 0.0001 limit means a standard deviation under 1%
                // of the peak. A region with end equal to start gets -1 from MyCalculateVar and is
                // dropped as well.
                for (i = 0; i < clsCommon.baseline; i++)
                {
                    if(clsCommon.wavedata_flag[i]==1)
                    {
                        int j;
                        Array.Resize(ref mytemp, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);
                        Array.Clear(mytemp, 0, mytemp.Length);
                        for (j = clsCommon.wavedata_start[i],nPos = 0, max = 0; j < clsCommon.wavedata_end[i]; j++, nPos++)
                        {
                            if (max < clsCommon.gDataY[j])
                            {
                                max = clsCommon.gDataY[j];
                            }
                            mytemp[nPos] = clsCommon.gDataY[j];
                        }

                        for (j = 0; j < (clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]); j++)
                        {
                            mytemp[j] = mytemp[j] / max;
                        }
                        variance = MyCalculateVar(mytemp, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);

                        if (variance < 0.0001f)
                        {
                            clsCommon.wavedata_flag[i] = 0;
                        }
                        mytemp = null;
                        max = 0;
                    }
                }
                
                // pbaseline_count becomes the highest group index that is still usable and has a
                // positive boundary.
                clsCommon.pbaseline_count = 0;
                for (i = 0; i < clsCommon.baseline; i++)
                {
                    if (clsCommon.wavedata_flag[i] == 1 && clsCommon.pbaseline_pos[i] > 0)
                    {
                        clsCommon.pbaseline_count = i;
                    }
                }
                // Marks the groups up to one past the last usable one in Copybaseline_flag, which
                // MyMTFAnalysis_Pos uses to find its own count.
                for(i=0;i<=clsCommon.pbaseline_count+1;i++)
                {
                    clsCommon.Copybaseline_flag[i] = 1;
                }
             }
             catch(Exception)
             {
                 return -1;
             }
            return 0;
        }

        /// <summary>
        /// Recomputes the usable regions from boundaries already in pbaseline_pos, for example
        /// after they have been moved. It does not search for new boundaries. Returns 0, or -1
        /// when a boundary lies beyond the data or another error stops it partway.
        /// </summary>
        public static int MyMTFAnalysis_Pos()
        {
            try
            {
                double  max, variance, range_min, range_max;

                // Starts from empty flags and regions, so only the groups this pass accepts are
                // usable afterwards.
                Array.Clear(clsCommon.wavedata_flag, 0, clsCommon.wavedata_flag.Length);
                Array.Clear(clsCommon.wavedata_start, 0, clsCommon.wavedata_start.Length);
                Array.Clear(clsCommon.wavedata_end, 0, clsCommon.wavedata_end.Length);


                // Group 0 takes its whole span between the first two boundaries, untrimmed and
                // always usable.
                clsCommon.wavedata_start[0] = clsCommon.pbaseline_pos[0];
                clsCommon.wavedata_flag[0] = 1;
                clsCommon.wavedata_end[0] = clsCommon.pbaseline_pos[1];

                int i=0,nPos=0;
                // Uses the same level sweep and region trimming as MyMTFAnalysis, but on the
                // existing boundaries, and stops at the first group without more than 8 crossings.
                for (nPos = 1; nPos < (clsCommon.baseline-1); nPos++)
                {
                    int j;
                    //数据的起始点
                    for (j = clsCommon.pbaseline_pos[nPos], range_min = 1000000, range_max = 0; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                    {
                        if (clsCommon.gDataY[j] < range_min)
                        {
                            range_min = clsCommon.gDataY[j];
                        }
                        if (clsCommon.gDataY[j] > range_max)
                        {
                            range_max = clsCommon.gDataY[j];
                        }
                    }
                    for (max = 0; range_min + max < range_max; max++)
                    {
                        for (j = clsCommon.pbaseline_pos[nPos], clsCommon.crosscount = 0; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                        {
                            if (clsMySystem.CrossStatus(j, max + range_min) == 1 ||
                                clsMySystem.CrossStatus(j, max + range_min) == -1)
                                clsCommon.crosscount++;
                        }
                        if (clsCommon.crosscount > 8)
                        {
                            clsCommon.wavedata_flag[nPos] = 1;
                            break;
                        }
                    }
                    if (!(clsCommon.crosscount > 8))
                    {
                        break;
                    }
                    for (j = clsCommon.pbaseline_pos[nPos]; j < clsCommon.pbaseline_pos[nPos + 1]; j++)
                    {
                        if (clsMySystem.CrossStatus(j, max + range_min) == 1)
                        {
                            clsCommon.wavedata_start[nPos] = j + 1;
                            break;
                        }
                    }
                    for (j = clsCommon.pbaseline_pos[nPos + 1]; j > clsCommon.pbaseline_pos[nPos]; j--)
                    {
                        if (clsMySystem.CrossStatus(j, max + range_min) == -1)
                        {
                            clsCommon.wavedata_end[nPos] = j;
                            break;
                        }
                    }
                }
                // Highest index still set in Copybaseline_flag that has a positive boundary.
                clsCommon.pbaseline_count = 0;
                for (i = 0; i < clsCommon.baseline; i++)
                {
                    if (clsCommon.Copybaseline_flag[i] == 1 && clsCommon.pbaseline_pos[i] > 0)
                    {
                        clsCommon.pbaseline_count = i;
                    }
                }

                // Zeroes the regions of that group and of every later group with a positive
                // boundary. The fill loop below then gives them their neighbour's region.
                for (i = clsCommon.pbaseline_count; i < clsCommon.baseline; i++)
                {
                    if (clsCommon.pbaseline_pos[i] > 0)
                    {
                        clsCommon.wavedata_start[i] = 0;
                        clsCommon.wavedata_end[i] = 0;
                    }
                }
                int cu_index = 0;
                double[] mytemp = null;
                for (i = 0; i < clsCommon.baseline; i++)
                {
                    if (clsCommon.wavedata_flag[i] == 1)
                    {
                        int j;
                        // cu_index ends as the highest usable group and bounds the fill loop
                        // below.
                        cu_index = i;
                        Array.Resize(ref mytemp, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);
                        Array.Clear(mytemp, 0, mytemp.Length);
                        for (j = clsCommon.wavedata_start[i],nPos = 0, max = 0; j < clsCommon.wavedata_end[i]; j++, nPos++)
                        {
                            if (max < clsCommon.gDataY[j])
                            {
                                max = clsCommon.gDataY[j];
                            }
                            mytemp[nPos] = clsCommon.gDataY[j];
                        }

                        for (j = 0; j < (clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]); j++)
                        {
                            mytemp[j] = mytemp[j] / max;
                        }
                        variance = MyCalculateVar(mytemp, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);
                        mytemp = null;
                        max = 0;
                    }
                }
            
                // For groups up to cu_index, a zeroed region copies the previous group's region.
                // Group 0 is never filled this way.
                for(i=0;i<=cu_index;i++)
                {
                    if (clsCommon.wavedata_start[i] == 0 && clsCommon.wavedata_end[i] == 0)
                    {
                        if (i > 0)
                        {
                            clsCommon.wavedata_start[i] = clsCommon.wavedata_start[i - 1];
                            clsCommon.wavedata_end[i] = clsCommon.wavedata_end[i - 1];
                            
                        }
                    } 
                    // Missing Bar levels are filled in. Group 0 takes its own relative values, but
                    // for later groups the previous group's Bar values are assigned last and win.
                    if (clsCommon.Bar_relativeminimum[i] == 0 && clsCommon.Bar_relativemaximum[i] == 0)
                    {
                        clsCommon.Bar_relativemaximum[i] = clsCommon.relative_relativemaximum[i];
                        clsCommon.Bar_relativeminimum[i] = clsCommon.relative_relativeminimum[i];
                        if (i > 0)
                        {
                            clsCommon.Bar_relativeminimum[i] = clsCommon.Bar_relativeminimum[i - 1];
                            clsCommon.Bar_relativemaximum[i] = clsCommon.Bar_relativemaximum[i - 1];
                        }
                    }
                
                }
                clsCommon.pbaseline_count = 0;
                for (i = 0; i < clsCommon.baseline; i++)
                {
                    if (clsCommon.Copybaseline_flag[i] == 1 && clsCommon.pbaseline_pos[i] > 0)
                    {
                        clsCommon.pbaseline_count = i;
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reduces each usable group among indices 0 to baseline - 2 to an average peak and an
        /// average trough level, stored in relative_relativemaximum and relative_relativeminimum.
        /// Entries it does not compute are left at 0.
        /// </summary>
        public static  void CalculateRelativeAverage(int baseline)
        {
            int i, j, k, l, nstatus,max_count;
            int n1max = 0, n2max = 0;
            int status = 0;
            int finish_max = 0;
            double average_data,minus=-9999;
            double force_val=0;//强制数据

            nstatus = 0;
   
            // The longest region sets the size of the peak and trough buffers, so no group can
            // hold more extremes than it has samples.
            max_count = clsCommon.wavedata_end[0] - clsCommon.wavedata_start[0];;
            for (i = 1; i < (baseline-1); i++)
            {
                if (max_count < clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i])
                    max_count = clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i];
            }
            //计算每个间距的  max和min值 
            double[] smax =new double[max_count + 1];
            double[] tmin = new double[max_count + 1];
            Array.Resize(ref clsCommon.relative_relativemaximum, baseline);
            Array.Resize(ref clsCommon.relative_relativeminimum, baseline);
            Array.Clear(clsCommon.relative_relativemaximum, 0, clsCommon.relative_relativemaximum.Length);
            Array.Clear(clsCommon.relative_relativeminimum, 0, clsCommon.relative_relativeminimum.Length);
            // -9999 marks entries not yet computed. minus also serves as a flag inside the run
            // loop.
            for (i = 0; i < clsCommon.relative_relativemaximum.Length; i++)
                clsCommon.relative_relativemaximum[i] = minus;
            for (i = 0; i < clsCommon.relative_relativeminimum.Length; i++)
                clsCommon.relative_relativeminimum[i] = minus;

 
            try
            {
                status = 0;
                double[] tempdata = null;
                for (i = 0; i < baseline-1; i++)
                {
                    if (clsCommon.wavedata_flag[i] == 1)
                    {
                        Array.Resize(ref tempdata, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);
                        Array.Clear(tempdata, 0, tempdata.Length);

                        for (j = clsCommon.wavedata_start[i], k = 0; j < clsCommon.wavedata_end[i]; j++, k++)
                        {
                            tempdata[k] = clsCommon.gDataY[j];
                        }
                        //防止变形，对数据进行处理
                        average_data = clsMySystem.MyCalculateAve(tempdata, clsCommon.wavedata_end[i] - clsCommon.wavedata_start[i]);

                        // Splits the region into runs at or above the mean and runs below it,
                        // tracking each run's extreme in force_val. nstatus starts at -1, so a
                        // leading below-mean run is not counted and the first counted run, k = 1,
                        // is always above the mean.
                        for (j = clsCommon.wavedata_start[i], k = 0, l = 0, nstatus = -1; j < clsCommon.wavedata_end[i]; j++, l++)
                        {

                            //状态判断
                            if (tempdata[l] < average_data)
                                status = -1;
                            else if (tempdata[l] >= average_data)
                                status = 1;
                            // On each change of side, the extreme of the finished run is stored,
                            // then k advances. Odd k are peaks in smax[(k - 1) / 2] and even k are
                            // troughs in tmin[(k - 2) / 2]. The first change skips the store
                            // because minus is still -9999.
                            if (status != nstatus)
                            {
                                //进行数据的转移
                                if (minus != -9999)
                                {
                                    if (finish_max == 1)
                                    {
                                        minus = force_val;
                                        smax[(k - 1) / 2] = force_val;
                                    }
                                    else if (finish_max == -1)
                                    {
                                        minus = force_val;
                                        tmin[(k - 2) / 2] = force_val; ;

                                    }
                                }
                                // Example: runs k = 1, 2, 3, 4 fill smax[0], tmin[0], smax[1] and
                                // tmin[1].
                                k++;
                                switch (status)
                                {
                                    case 1:
                                        minus = smax[(k - 1) / 2];
                                        force_val = 0;
                                        finish_max = 1;
                                        break;
                                    case -1:
                                        minus = tmin[(k - 2) / 2];
                                        force_val = 100000;
                                        finish_max = -1;
                                        break;

                                }
                            }
                            nstatus = status;
                            // Running maximum for a run above the mean, which starts from 0, and
                            // running minimum for a run below it, which starts from 100000.
                            switch (status)
                            {
                                case 1:
                                    if (force_val < tempdata[l])
                                        force_val = tempdata[l];
                                    break;
                                case -1:
                                    if (force_val > tempdata[l])
                                        force_val = tempdata[l];
                                    break;
                            }
                        }
                        // The last run is never stored because no change follows it. Example: with
                        // k = 6, peaks sit in smax[0..2] and troughs in tmin[0..1], tmin[2] is
                        // zeroed, and the counts used later are 6 / 2 = 3 and 4 / 2 = 2.
                        smax[(k) / 2] = tmin[(k-2) / 2] = 0;
                        // When the run method left an empty first slot, the group falls back to
                        // collecting the samples near the extremes directly.
                        if (smax[0] == 0||tmin[0]==0)//平滑处理，防止数据异常
                        {
                            double r_max, r_min;
                            int e,g;

                            r_min = 100000; r_max = 0;
                            for(j=0;j<l;j++)
                            {
                                if (r_max < tempdata[j])
                                    r_max = tempdata[j];
                                if (r_min > tempdata[j])
                                    r_min = tempdata[j];
                            }
                            //读取合法的数据
                            for(j=0,e=0,g=0;j<l;j++)
                            {
                                // A sample counts as a peak when it lies within 8% of the distance
                                // from r_max toward the mean, and as a trough likewise from r_min.
                                // Example: mean 100, r_max 200 and r_min 0 give limits of 192 and
                                // 8.
                                if(tempdata[j]>(average_data-r_max)*0.08+r_max)
                                {
                                    smax[e] = tempdata[j];
                                    e++;
                                }
                                if(tempdata[j]<(average_data-r_min)*0.08+r_min)
                                {
                                    tmin[g] = tempdata[j];
                                    g++;
                                }
                            }
                            //补齐数据
                            if(e>10)
                            {
                                // With more than 10 collected, the first two and the last two are
                                // discarded by shifting the rest down two places.
                                e=e-4;
                                for(j=0;j<e;j++)
                                {
                                    smax[j] = smax[j + 2];
                                }
                                tempdata[j] = 0;
                                
                            }
                            if(g>10)
                            {
                                g -= 4;
                                for(j=0;j<g;j++)
                                {
                                    tmin[j] = tmin[j + 2];
                                }
                                tempdata[j] = 0;

                            }
                            // In the fallback case, the counts are the number of kept peaks and
                            // troughs.
                            smax[e] = tmin[g] = 0;
                            n1max = e;
                            n2max = g;
                        }
                        // When the fallback did not run, or kept nothing on either side, the run
                        // counts are used instead.
                        if (n1max == 0 && n2max == 0)//数据异常
                        {
                            n1max = (k) / 2;
                            n2max = (k - 2) / 2;
                        }
                        //剔除掉最大和最小的数值，防止数据变形，平均值和离散度过大
                        clsCommon.relative_relativemaximum[i] = clsMySystem.MyCalculateAve(smax,n1max);
                        // A count of 0 makes MyCalculateAve return -1 for that entry.
                        clsCommon.relative_relativeminimum[i] = clsMySystem.MyCalculateAve(tmin, n2max);
                         tempdata = null;
                        minus = -9999;
                        n1max = 0; n2max = 0;
                    }
                }
            }
            catch (Exception)
            {
                // The group that failed and those after it keep -9999, reset to 0 below.
                minus = -9999;
            }
            // minus is -9999 on every path that reaches here, so each entry still holding the
            // marker, including unflagged groups and index baseline - 1, becomes 0.
            for (i = 0; i < clsCommon.relative_relativemaximum.Length; i++)
            {
                if (clsCommon.relative_relativemaximum[i] == minus)
                {
                    clsCommon.relative_relativemaximum[i] = 0;
                }
            }
            for (i = 0; i < clsCommon.relative_relativeminimum.Length; i++)
            {
                if (clsCommon.relative_relativeminimum[i] == minus)
                {
                    clsCommon.relative_relativeminimum[i] = 0;
                }
            }
            smax = null; tmin = null;
            // Unless Bar_SetupmaxminFlag is set, the Bar levels are rebuilt from the values just
            // computed. When it is set, they are left untouched.
            if (!clsCommon.Bar_SetupmaxminFlag)
            {
                Array.Resize(ref clsCommon.Bar_relativemaximum, baseline);
                Array.Resize(ref clsCommon.Bar_relativeminimum, baseline);
                Array.Clear(clsCommon.Bar_relativemaximum, 0, clsCommon.Bar_relativemaximum.Length);
                Array.Clear(clsCommon.Bar_relativeminimum, 0, clsCommon.Bar_relativeminimum.Length);
                for(i=0;i<baseline-1;i++)
                {
                    clsCommon.Bar_relativemaximum[i] = clsCommon.relative_relativemaximum[i];
                    clsCommon.Bar_relativeminimum[i] = clsCommon.relative_relativeminimum[i];
                }
            }
        }

        /// <summary>
        /// Only groups where both levels are nonzero are converted, so 0 keeps meaning no data.
        /// </summary>
        public static int Digital_LightExposureTransformation(int elementcount, double a, double b)
        {
            int i;
            for (i = 0; i < elementcount; i++)
            {
                if (clsCommon.relative_relativemaximum[i] != 0 && clsCommon.relative_relativeminimum[i] != 0)
                {
                    // Truncates each level to an int and shifts it right by 4, which divides a
                    // non-negative value by 16 and drops the remainder. Example: 1615.7 becomes
                    // 1615 and then 100.
                    clsCommon.relative_relativemaximum[i] = ((int)clsCommon.relative_relativemaximum[i] >> 4);
                    clsCommon.relative_relativeminimum[i] = ((int)clsCommon.relative_relativeminimum[i] >> 4);

                    // Inverts y = a * x + b. Example: a = 2 and b = 20 turn 100 into 40. a must
                    // not be 0.
                    clsCommon.relative_relativemaximum[i] = (clsCommon.relative_relativemaximum[i] - (b)) / (a);
                    clsCommon.relative_relativeminimum[i] = (clsCommon.relative_relativeminimum[i] - (b)) / (a);
                }

            }
            return 0;
        }//数据转换
        /// <summary>
        /// Michelson contrast per group. A group with a zero level keeps whatever pcontrast[i] held
        /// before.
        /// </summary>
        public static int CalculateContrast(ref double[] pcontrast, int elementcount)
        {
            int i;
            for (i = 0; i < elementcount; i++)
            {
                if (clsCommon.relative_relativemaximum[i] != 0 && clsCommon.relative_relativeminimum[i] != 0)
                {
                    // Example: maximum 40 and minimum 10 give (40 - 10) / (40 + 10) = 0.6.
                    pcontrast[i] = (clsCommon.relative_relativemaximum[i] - clsCommon.relative_relativeminimum[i])
                        / (clsCommon.relative_relativemaximum[i] + clsCommon.relative_relativeminimum[i]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Only groups with contrast get a new pmtf value. The others keep their old value and lose
        /// their usable flag.
        /// </summary>
        public static int CalculateMTF(double[] pcontrast, ref double[] pmtf, int elementcount)
        {
            int i;
            for (i = 0; i < elementcount; i++)
            {
                if (pcontrast[i] != 0 && pcontrast[0] != 0)
                {
                    // MTF relative to group 0, the lowest frequency. Example: contrast 0.25 over
                    // 0.5 gives 0.5.
                    pmtf[i] = (pcontrast[i] / pcontrast[0]);
                }
                else
                {
                    // A group with no contrast, or every group when group 0 has none to divide
                    // by, is marked unusable so it drops out of later results.
                    clsCommon.wavedata_flag[i] = 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns the SWRF into the MTF by Coltman's series. For each usable group i at
        /// f = spatialfrequency[i-1]: pmtf[i] = (PI/4) * sum over k &lt; termcount of
        /// sign(c_k) * S(|c_k| * f) / |c_k|. S is the SWRF of the usable groups, linear between
        /// their frequencies and, past the highest one, the exponential fitted through the last two
        /// usable points (0 where that fit can't be made).
        /// </summary>
        public static int CalculateColtmanMTF(double[] pswrf, ref double[] pmtf, int elementcount)
        {
            int i, k, n = 0;
            double alpha = 0, beta = 0;
            double[] fx = new double[elementcount];
            double[] sy = new double[elementcount];
            // Collects the usable groups from index 1 on as (frequency, SWRF) points. Group i is
            // paired with spatialfrequency[i - 1], so group 0 never takes part.
            for (i = 1; i < elementcount; i++)
            {
                if (clsCommon.wavedata_flag[i] == 1)
                {
                    fx[n] = clsCommon.spatialfrequency[i - 1];
                    sy[n] = pswrf[i];
                    n++;
                }
            }
            // The extrapolating curve is fitted through the two highest usable points. Any NaN or
            // infinite result, or having fewer than two points, makes the curve 0.
            if (n > 1)
                CalculateExponentialInterpolatingCoefficient(fx[n - 2], fx[n - 1], sy[n - 2], sy[n - 1], ref alpha, ref beta);
            if (n < 2 || double.IsNaN(alpha) || double.IsInfinity(alpha) || double.IsNaN(beta) || double.IsInfinity(beta))
            {
                alpha = 0;
                beta = 0;
            }
            for (i = 1; i < elementcount; i++)
            {
                if (clsCommon.wavedata_flag[i] == 1)
                {
                    double f = clsCommon.spatialfrequency[i - 1];
                    double total = 0;
                    // Example: coefficients {1, 3}, f = 10, S(10) = 0.8 and S(30) = 0.3 give PI /
                    // 4 * (0.8 + 0.3 / 3), about 0.707.
                    for (k = 0; k < clsCommon.termcount; k++)
                    {
                        // The magnitude scales the frequency and divides the term, and the sign of
                        // the coefficient decides whether the term is added or subtracted.
                        double c = Math.Abs(clsCommon.coltman_coefficient[k]);
                        total += Math.Sign(clsCommon.coltman_coefficient[k]) * InterpolateSWRF(fx, sy, n, c * f, alpha, beta) / c;
                    }
                    pmtf[i] = Math.PI / 4 * total;
                }
            }
            return 0;
        }

        /// <summary>
        /// The SWRF at x from the n usable points (fx ascending), or alpha * exp(-beta * x) past the
        /// last one.
        /// </summary>
        private static double InterpolateSWRF(double[] fx, double[] sy, int n, double x, double alpha, double beta)
        {
            int j;
            // n is at least 1 here, because the caller only interpolates for a usable group and
            // every usable group from index 1 on added a point.
            if (x > fx[n - 1])
                return alpha * Math.Exp(-beta * x);
            // Below the lowest frequency, the first segment is extended. Example: fx {10, 20} and
            // sy {0.8, 0.4} give 0.6 at x = 15 and 1.0 at x = 5.
            for (j = 0; j < n - 1; j++)
            {
                if (x <= fx[j + 1])
                    return sy[j] + (sy[j + 1] - sy[j]) * (x - fx[j]) / (fx[j + 1] - fx[j]);
            }
            // Reached only when n is 1 and x is at or below the single frequency.
            return sy[n - 1];
        }

    }
}
