/*
 * Defines the integer codes passed through the COM automation interface for smoothing, document
 * types, duplicate handling, gridding algorithms, grid formats, posting, save prompts, tick marks
 * and colors. Every enum carries a two-argument TypeIdentifier with the same scope and a qualified
 * name, so the runtime treats it as equivalent to any other embedded copy of that type. Values
 * reach COM as plain integers, and a member without an explicit value is one more than the member
 * before it.
 */
namespace Surfer
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Numbering starts at 1, so srfConSmoothHigh is 4. default(SrfConSmoothType) is 0, which names
    /// no member, and an unassigned field of this type holds that 0.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfConSmoothType")]
    public enum SrfConSmoothType
    {
        srfConSmoothNone = 1,
        srfConSmoothLow,
        srfConSmoothMed,
        srfConSmoothHigh
    }

    /// <summary>
    /// The values are srfDocPlot = 1, srfDocWks = 2 and srfDocGrid = 3. Inserting a member anywhere
    /// but the end would shift every later code sent to COM.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfDocTypes")]
    public enum SrfDocTypes
    {
        srfDocPlot = 1,
        srfDocWks,
        srfDocGrid
    }

    /// <summary>
    /// There are seventeen members numbered 1 to 17, from srfDupAll = 1 to srfDupRand = 17. Only
    /// the first value is explicit, so the order of the lines is the numbering.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfDupMethod")]
    public enum SrfDupMethod
    {
        srfDupAll = 1,
        srfDupNone,
        srfDupFirst,
        srfDupLast,
        srfDupMinX,
        srfDupMaxX,
        srfDupMedX,
        srfDupMinY,
        srfDupMaxY,
        srfDupMedY,
        srfDupMinZ,
        srfDupMaxZ,
        srfDupMedZ,
        srfDupSum,
        srfDupAvg,
        srfDupMid,
        srfDupRand
    }

    /// <summary>
    /// There are twelve members numbered from 1, so srfKriging is 2 and srfLocalPolynomial is 12.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfGridAlgorithm")]
    public enum SrfGridAlgorithm

    {

        srfInverseDistance = 1,
        srfKriging,
        srfMinCurvature,
        srfShepards,
        srfNaturalNeighbor,
        srfNearestNeighbor,
        srfRegression,
        srfRadialBasis,
        srfTriangulation,
        srfMovingAverage,
        srfDataMetrics,
        srfLocalPolynomial
    }

    /// <summary>
    /// There are twenty-seven formats counted from 1; for example, srfGridFmtESRI is 12 and
    /// srfGridFmtBIP is 27. Adding a member anywhere but the end renumbers every member after it.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfGridFormat")]
    public enum SrfGridFormat
    {
        srfGridFmtBinary = 1,
        srfGridFmtAscii,
        srfGridFmtS7,
        srfGridFmtXYZ,
        srfGridFmtDEM,
        srfGridFmtGXF,
        srfGridFmtRaw,
        srfGridFmtBand,
        srfGridFmtGeosoft,
        srfGridFmtArcInfo,
        srfGridFmtERMapper,
        srfGridFmtESRI,
        srfGridFmtAnalyze,
        srfGridFmtAVS,
        srfGridFmtVTK,
        srfGridFmtAmira,
        srfGridFmtIris,
        srfGridFmtHDF,
        srfGridFmtGTOPO30,
        srfGridFmtSDTS,
        srfGridFmtDTED,
        srfGridFmtETOPO5,
        srfGridFmtZMap,
        srfGridFmtCPS,
        srfGridFmtASC,
        srfGridFmtBIL,
        srfGridFmtBIP
    }

    /// <summary>
    /// The values are srfPostEqNum = 1, srfPostEqInt = 2 and srfPostUser = 3.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfPostBinMethod")]
    public enum SrfPostBinMethod
    {
        srfPostEqNum = 1,
        srfPostEqInt,
        srfPostUser
    }

    /// <summary>
    /// There are six members numbered 1 to 6, with srfPostPosUser last at 6.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfPostPosType")]
    public enum SrfPostPosType
    {
        srfPostPosCenter = 1,
        srfPostPosLeft,
        srfPostPosRight,
        srfPostPosAbove,
        srfPostPosBelow,
        srfPostPosUser
    }

    /// <summary>
    /// The values are srfSaveChangesYes = 1, srfSaveChangesNo = 2 and srfSaveChangesAsk = 3, and no
    /// member is 0.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfSaveTypes")]
    public enum SrfSaveTypes
    {
        srfSaveChangesYes = 1,
        srfSaveChangesNo,
        srfSaveChangesAsk
    }

    /// <summary>
    /// srfTickNone is 1 rather than 0, so a zero-initialized value of this type matches no member,
    /// not even srfTickNone.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.SrfTickType")]
    public enum SrfTickType
    {
        srfTickNone = 1,
        srfTickOut,
        srfTickIn,
        srfTickCross
    }

    /// <summary>
    /// Unlike the other enums, every member here has an explicit value and the first is 0. Each
    /// value packs three 8-bit channels under a zero top byte. srfColorRed is 0x000000FF and
    /// srfColorBlue is 0x00FF0000, so red sits in the low byte and blue in the third, the same
    /// order as a Win32 COLORREF.
    /// </summary>
    [TypeIdentifier("54c3f9a2-980b-1068-83f9-0000c02a351c", "Surfer.srfColor")]

    public enum srfColor
    {
        srfColorBlack = 0x00000000,
        /// <summary>
        /// Each grey step repeats one byte in all three channels, close to 255 × (100 − N) / 100
        /// for srfColorBlackN. For example, Black90 is 0x19 = 25, Black50 is 0x80 = 128 and Black10
        /// is 0xE6 = 230.
        /// </summary>
        srfColorBlack90 = 0x00191919,
        srfColorBlack80 = 0x00333333,
        srfColorBlack70 = 0x004D4D4D,
        srfColorBlack60 = 0x00666666,
        srfColorBlack50 = 0x00808080,
        srfColorBlack40 = 0x00999999,
        srfColorBlack30 = 0x00B3B3B3,
        srfColorBlack20 = 0x00CCCCCC,
        srfColorBlack10 = 0x00E6E6E6,
        srfColorWhite = 0x00FFFFFF,
        srfColorBlue = 0x00FF0000,
        srfColorCyan = 0x00FFFF00,
        srfColorGreen = 0x0000FF00,
        srfColorYellow = 0x0000FFFF,
        srfColorRed = 0x000000FF,
        srfColorMagenta = 0x00FF00FF,
        srfColorPurple = 0x00CC0099,
        srfColorOrange = 0x000066FF,
        srfColorPink = 0x00CC99FF,
        srfColorDarkBrown = 0x00333366,
        srfColorPowderBlue = 0x00FFCCCC,
        srfColorPastelBlue = 0x00FF9999,
        srfColorBabyBlue = 0x00FF9966,
        srfColorElectricBlue = 0x00FF6666,
        srfColorTwilightBlue = 0x00CC6666,
        srfColorNavyBlue = 0x00993300,
        srfColorDeepNavyBlue = 0x00660000,
        srfColorDesertBlue = 0x00996633,
        srfColorSkyBlue = 0x00FFCC00,
        srfColorIceBlue = 0x00FFFF99,
        srfColorLightBlueGreen = 0x00CCCC99,
        srfColorOceanGreen = 0x00999966,
        srfColorMossGreen = 0x00666633,
        srfColorDarkGreen = 0x00333300,
        srfColorForestGreen = 0x00336600,
        /// <summary>
        /// srfColorDarkBlueGreen has 0x80 = 128 only in the middle byte, which is the green channel
        /// at half intensity.
        /// </summary>
        srfColorDarkBlueGreen = 0x00008000,
        srfColorGrassGreen = 0x00339900,
        srfColorKentuckyGreen = 0x00669933,
        srfColorLightGreen = 0x0066CC33,
        srfColorSpringGreen = 0x0033CC33,
        srfColorTurquoise = 0x00CCFF66,
        srfColorSeaGreen = 0x0099CC33,
        srfColorFadedGreen = 0x0099CC99,
        srfColorGhostGreen = 0x00CCFFCC,
        srfColorMintGreen = 0x0099FF99,
        srfColorArmyGreen = 0x00669966,
        srfColorAvocadoGreen = 0x00339966,
        srfColorMartianGreen = 0x0033CC99,
        srfColorDullGreen = 0x0066CC99,
        srfColorChartreuse = 0x0000FF99,
        srfColorMoonGreen = 0x0066FFCC,
        srfColorMurkyGreen = 0x00003333,
        srfColorOliveDrab = 0x00336666,
        srfColorKhaki = 0x00669999,
        srfColorOlive = 0x00339999,
        srfColorBananaYellow = 0x0033CCCC,
        srfColorLightYellow = 0x0066FFFF,
        srfColorChalk = 0x0099FFFF,
        srfColorPaleYellow = 0x00CCFFFF,
        srfColorBrown = 0x00336699,
        srfColorRedBrown = 0x003366CC,
        srfColorGold = 0x003399CC,
        srfColorAutumnOrange = 0x003366FF,
        srfColorLightOrange = 0x003399FF,
        srfColorPeach = 0x006699FF,
        srfColorDeepYellow = 0x0000CCFF,
        srfColorSand = 0x0099CCFF,
        srfColorWalnut = 0x00003366,
        srfColorRubyRed = 0x00000099,
        srfColorBrickRed = 0x000033CC,
        srfColorTropicalPink = 0x006666FF,
        srfColorSoftPink = 0x009999FF,
        srfColorFadedPink = 0x00CCCCFF,
        srfColorDarkRed = 0x00000080,
        srfColorCrimson = 0x00663399,
        srfColorRegalRed = 0x006633CC,
        srfColorDeepRose = 0x009933CC,
        srfColorNeonRed = 0x006600FF,
        srfColorDeepPink = 0x009966FF,
        srfColorHotPink = 0x009933FF,
        srfColorDustyRose = 0x009966CC,
        srfColorPlum = 0x00660066,
        srfColorDeepViolet = 0x00990099,
        srfColorLightViolet = 0x00FF99FF,
        srfColorViolet = 0x00CC66CC,
        srfColorDustyPlum = 0x00996699,
        srfColorPalePurple = 0x00CC99CC,
        srfColorMajesticPurple = 0x00CC3399,
        srfColorNeonPurple = 0x00FF33CC,
        srfColorLightPurple = 0x00FF66CC,
        srfColorTwilightViolet = 0x00CC6699,
        srfColorEasterPurple = 0x00FF99CC,
        srfColorDeepPurple = 0x00660033,
        srfColorGrape = 0x00993366,
        srfColorBlueViolet = 0x00FF6699,
        srfColorBluePurple = 0x00FF0099,
        srfColorDeepRiver = 0x00CC0066,
        srfColorDeepAzure = 0x00FF3366,
        srfColorStormBlue = 0x00990033,
        srfColorDeepBlue = 0x00CC0033,
        srfColorDarkBlue = 0x00800000
    }

}
