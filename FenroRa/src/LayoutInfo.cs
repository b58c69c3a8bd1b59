/*
 * Splits a list of words into display rows by greedily grouping consecutive items by their
 * getLengthForShow values. The two-argument StatisticInfo starts from Empty and calls the
 * three-argument overload repeatedly, each time continuing at the previous row's star + num. It
 * collects one LayoutInfo per row, holding the start index, item count and truncated total length.
 */
using System;
using System.Collections.Generic;

namespace FenroRa
{
    public struct LayoutInfo
    {
        /// <summary>
        /// Start value for the row loop; star + num of 0 makes the first row begin at index 0.
        /// </summary>
        public static LayoutInfo Empty = new LayoutInfo { star = 0, MaxSum = 0, num = 0 };

        /// <summary>
        /// Default row length limit used when no NumLimit is given.
        /// </summary>
        public const int NUM_LIMIT = 8;

        /// <summary>
        /// 起始词下标，从0开始
        /// </summary>
        public ushort star { get; set; }

        /// <summary>
        /// 当前行的最大长度
        /// </summary>
        public ushort MaxSum { set; get; }

        /// <summary>
        /// 总共几个词
        /// </summary>
        public ushort num { set; get; }

        /// <summary>
        /// 起始词下标 + 总共几个词， 如果和 list.Count 相等，那么说明结束了
        /// </summary>
        public ushort starAddNum { get { return (ushort)(star + num); } }



        public override bool Equals(object obj)
        {
            if (!(obj is LayoutInfo))
            {
                return false;
            }

            LayoutInfo info = (LayoutInfo)obj;
            return info.star == star &&
                   info.MaxSum == MaxSum &&
                   info.num == num;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static LayoutInfo Instance()
        {
            return Empty;
        }

        /// <summary>
        /// 统计下来每行的情况
        /// </summary>
        public static List<LayoutInfo> StatisticInfo<T>(List<T> list)
            where T : WordStructure
        {
            return StatisticInfo(list, LayoutInfo.NUM_LIMIT);
        }

        /// <summary>
        /// 统计下来每行的情况
        /// </summary>
        public static List<LayoutInfo> StatisticInfo<T>(List<T> list, int NumLimit)
            where T : WordStructure
        {
            List<LayoutInfo> d = new List<LayoutInfo>();
            try
            {
                LayoutInfo info = LayoutInfo.Instance();
                // Each call consumes at least one item, so the loop ends once the rows cover the
                // whole list. Any exception ends it early, and the rows gathered so far are
                // returned.
                while (info.star + info.num < list.Count)
                {
                    info = StatisticInfo(list, info, NumLimit);
                    d.Add(info);
                }
            }
            catch (Exception)
            {

            }
            return d;
        }

        public static LayoutInfo StatisticInfo<T>(List<T> list, LayoutInfo info, int NumLimit)
            where T : WordStructure
        {
            LayoutInfo copy_info = info;
            //根据元素是否超出最大限制值（MaxSum）决定当前行取几个词

            //代表总共几个词
            int starAddNum = 0;
            //单行，当前的“最大长度”
            float MaxSum = 0;

            // The new row begins right after the previous row's last item.
            int copy_of_start_add_num = copy_info.star + copy_info.num;

            int index = copy_of_start_add_num;
            for (; index < list.Count; index++)
            {
                float node = list[index].getLengthForShow();

                var showfix = NumLimit;
                // Over NumLimit + 2 the item is taken only if the row is empty or the total stays
                // within NumLimit + 4. With limit 8, a row at 5 accepts a 6 (total 11) and stops,
                // but rejects an 8 (total 13) and stops without it.
                if (MaxSum + node > showfix + 2)//超出了
                {
                    var flag = starAddNum > 0;
                    if (flag)//有内容，超了一点就取了吧
                    {
                        if (MaxSum + node <= showfix + 4)
                        {
                            MaxSum += node;
                            starAddNum += 1;
                            break;
                        }
                    }
                    else//空的，那没办法
                    {
                        MaxSum += node;
                        starAddNum += 1;
                        break;
                    }

                    break;
                }

                MaxSum += node;
                starAddNum += 1;

                // With lengths 5, 4, 3 and limit 8, the row takes 5 and 4, reaches 9 and ends, so
                // the 3 starts the next row.
                if (MaxSum > showfix)
                {
                    break;
                }
            }
            //当到来统计最后一波时
            if (starAddNum + copy_of_start_add_num == list.Count)
            {
                // The final row's length is raised to at least NumLimit, so a lone 3 reports 8.
                if (MaxSum < NumLimit)
                {
                    MaxSum = NumLimit;
                }
            }

            // The float total is truncated to a whole number when cast to ushort.
            return new LayoutInfo
            {
                star = (ushort)copy_of_start_add_num,
                num = (ushort)starAddNum,
                MaxSum = (ushort)MaxSum
            };
        }
    }
}
