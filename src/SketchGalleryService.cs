/*
 * Defines CommandWithSGOMgd, which pairs a command id string with a sketch gallery option. It also
 * defines SketchGalleryOptionsMgd, the managed list of sketch drawing options, and
 * SketchGalleryService. That service answers whether a command id has a sketch gallery from a
 * fixed list.
 */
using System.Windows.Controls;
using System.Media;
using System.Windows;
using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    public class CommandWithSGOMgd
    {
        private string m_CommandId;
        /// <summary>
        /// Defaults to SGO_Default, because that member has the value 0.
        /// </summary>
        private SketchGalleryOptionsMgd m_Sgo;
        public string CommandId
        {
            get { return m_CommandId; }
            set { m_CommandId = value; }
        }
        public SketchGalleryOptionsMgd Sgo
        {
            get { return m_Sgo; }
            set { m_Sgo = value; }
        }
    }

    /// <summary>
    /// The values run from 0 to 20 with no gaps, so each integer in that range maps to exactly one
    /// option.
    /// </summary>
    public enum SketchGalleryOptionsMgd
    {
        SGO_Default = 0,
        SGO_Line = 1,
        SGO_Rect = 2,
        SGO_InscribedPolygon = 3,
        SGO_CircumscribedPolygon = 4,
        SGO_Circle = 5,
        SGO_Arc3Point = 6,
        SGO_ArcCenterEnds = 7,
        SGO_ArcTanEnd = 8,
        SGO_ArcFillet = 9,
        SGO_Spline = 10,
        SGO_SplineByPoints = 11,
        SGO_FullEllipse = 12,
        SGO_PartialEllipse = 13,
        SGO_PickLines = 14,
        SGO_PickFaces = 15,
        SGO_PickWalls = 16,
        SGO_PickSupports = 17,
        SGO_PickRoofs = 18,
        SGO_Point = 19,
        SGO_PickPoints = 20
    };

    public class SketchGalleryService
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool hasRegisteredCommand(int command)
        {
            // Exactly six ids return true: 32770 returns true while 32772 returns false. Any id
            // not listed, including 0 and negative values, falls to the default branch and returns
            // false.
            switch (command)
            {
                case 32771:
                case 32770:
                case 33325:
                case 32994:
                case 34975:
                case 43213:
                    return true;
                default:
                    return false;
            }
        }
    }
}
