/*
 * Provides fixed point lists for Amv1, Amv3 and Njv3, each in an Area form and an AreaOnSpeed
 * form. Every property has an expression body that builds a new list on each read. Callers can
 * therefore change the list they get without affecting later reads, at the cost of one allocation
 * per access. In every list Heat rises from 0, PowerMin never exceeds PowerMax, and the final
 * point has PowerMin equal to PowerMax.
 */
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    public static class PqPoints
    {
        public static class Amv1
        {
            /// <summary>
            /// The final point, at Heat 253, has both PowerMin and PowerMax at -3.
            /// </summary>
            public static List<PqPoint> Area => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 5,
                    PowerMax = 16
                },
                new PqPoint
                {
                    Heat = 180,
                    PowerMin = -0.688,
                    PowerMax = 66
                },
                new PqPoint
                {
                    Heat = 253,
                    PowerMin = -3,
                    PowerMax = -3
                }
            };
            /// <summary>
            /// Keeps the first two Area points, adds one at Heat 200, and moves the final point
            /// from Heat 253 to 295.
            /// </summary>
            public static List<PqPoint> AreaOnSpeed => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 5,
                    PowerMax = 16
                },
                new PqPoint
                {
                    Heat = 180,
                    PowerMin = -0.688,
                    PowerMax = 66
                },
                new PqPoint
                {
                    Heat = 200,
                    PowerMin = -1.32,
                    PowerMax = 71.56
                },
                new PqPoint
                {
                    Heat = 295,
                    PowerMin = -4.322,
                    PowerMax = -4.322
                }
            };
        }

        public static class Amv3
        {
            /// <summary>
            /// From Heat 0 to 151, PowerMax drops by 11 (250 to 239) while PowerMin drops by 21
            /// (102 to 81).
            /// </summary>
            public static List<PqPoint> Area => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 102,
                    PowerMax = 250
                },
                new PqPoint
                {
                    Heat = 151,
                    PowerMin = 81,
                    PowerMax = 239
                },
                new PqPoint
                {
                    Heat = 335,
                    PowerMin = 215,
                    PowerMax = 215
                }
            };
            /// <summary>
            /// The first two points have the same Heat and PowerMin as in Area, with PowerMax
            /// raised by 15 and by 19; the final point moves from Heat 335 to 370.
            /// </summary>
            public static List<PqPoint> AreaOnSpeed => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 102,
                    PowerMax = 265
                },
                new PqPoint
                {
                    Heat = 151,
                    PowerMin = 81,
                    PowerMax = 258
                },
                new PqPoint
                {
                    Heat = 370,
                    PowerMin = 229,
                    PowerMax = 229
                }
            };
        }
        public static class Njv3
        {
            public static List<PqPoint> Area => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 92.2,
                    PowerMax = 383.05
                },
                new PqPoint
                {
                    Heat = 237.69,
                    PowerMin = 67.73,
                    PowerMax = 357.53
                },
                new PqPoint
                {
                    Heat = 437.78,
                    PowerMin = 323.13,
                    PowerMax = 323.13
                }
            };
            /// <summary>
            /// Unlike the other two pairs, the middle point's Heat also moves, from 237.69 to
            /// 267.75, while its PowerMin stays at 67.73; the final Heat moves from 437.78 to
            /// 469.8.
            /// </summary>
            public static List<PqPoint> AreaOnSpeed => new List<PqPoint>
            {
                new PqPoint
                {
                    Heat = 0,
                    PowerMin = 92.2,
                    PowerMax = 403.4
                },
                new PqPoint
                {
                    Heat = 267.75,
                    PowerMin = 67.73,
                    PowerMax = 375.1
                },
                new PqPoint
                {
                    Heat = 469.8,
                    PowerMin = 340.4,
                    PowerMax = 340.4
                }
            };
        }
    }
}
