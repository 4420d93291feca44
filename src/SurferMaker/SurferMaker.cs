/*
 * A console tool that turns rainfall values in a .dat file into a PNG map. It kriges the values
 * onto a grid file and blanks that grid with a rectangle boundary file. It then builds a plot with
 * three map frames: filled contours, station symbols read from the station file, and the area
 * boundary. These frames are overlaid into one map before a color scale and title are added and
 * the image is exported. The static bounds and station path are shared state read by both gridding
 * and drawing, so they must be set before MakeImage runs. Afterwards the .dat, .grd and .gsr2
 * files are deleted.
 */
using System;
using Surfer;

namespace SurferMaker
{
    class SurferMaker
    {
        static void Main(string[] args)
        {            
            string datFile = "D:/file/data.dat";//雨量值
            string imagePath = "D:/file/";//目标图像路径
            string imageFileName = "rainss";//目标图像名
            string imageTitle = "雨量分布图";//目标图像标题
            string blnFileName = "D:/file/mainArea_syverex.bln";//包裹区域文件
            string blnBlankFileName = "D:/file/black_syverex.bln";//矩形黑幕文件
            string colorFileName = "D:/file/Lvl/rainbow.lvl";//颜色映射文件

            //命令行
            if (args.Length > 0)
            {
                // Fewer than eight arguments ends the program without drawing; exactly twelve also
                // replaces the map bounds, and any other count of eight or more keeps the default
                // bounds.
                if (args.Length >= 8)
                {
                    //前8个参数为固定格式
                    stationFile = args[0];//站点文件
                    datFile = args[1];//雨量值
                    imagePath = args[2];//目标图像路径
                    imageFileName = args[3];//目标图像名
                    blnFileName = args[4];//包裹区域文件
                    colorFileName = args[5];//颜色映射文件
                    blnBlankFileName = args[6];//矩形黑幕文件
                    imageTitle = args[7];//目标图像标题

                    //第9个以后参数区域大小
                    if (args.Length == 12)
                    {
                        lngMin = Convert.ToDouble(args[8]);
                        lngMax = Convert.ToDouble(args[9]);
                        latMin = Convert.ToDouble(args[10]);
                        latMax = Convert.ToDouble(args[11]);
                    }
                }
                else
                {
                    return;
                }
            }

            SurferMaker maker = new SurferMaker();

            Console.WriteLine("ready to create image");
            // Prints the name of the first fallback color file that CreateImage tries when the
            // given one fails to load.
            Console.WriteLine(colorFileName.Replace("rainbow", "rainbow12"));
            // Any exception from drawing is reported here, so the clean-up below runs whether or
            // not the image was produced.
            try
            {
                bool result = maker.MakeImage(
                    datFile, imagePath, imageFileName, imageTitle,
                    blnFileName, blnBlankFileName, colorFileName);
                if (result)
                    Console.WriteLine("create sucess!");
                else
                    Console.WriteLine("create failes!");
            }
            catch (Exception e)
            {
                Console.WriteLine("create failes!");
                Console.WriteLine(e.Message);
            }
            // Quits the automation server before its grid file is deleted.
            maker.Close();
            // The grid and its .png.gsr2 companion are named from the same path and image name
            // that MakeImage used, so these paths match the files it wrote.
            deleteFile(datFile);//删除临时dat文件
            deleteFile(imagePath + imageFileName + ".grd");
            deleteFile(imagePath + imageFileName + ".png.gsr2");
        }
        
        private Surfer.Application app = null;

        /// <summary>
        /// Map bounds in degrees, shared by every instance; they are set from arguments or by the
        /// four-value constructor, and used by CreateGrd and CreateImage.
        /// </summary>
        private static double lngMin = 105.6, lngMax = 106.26, latMin = 28.25, latMax = 28.77;

        /// <summary>
        /// Points file for the station layer, replaced by the first command-line argument.
        /// </summary>
        private static string stationFile = "D:/file/stationInfo.bln";

        /// <summary>
        /// Returns true when the file is absent or was deleted, and false only when deletion threw.
        /// </summary>
        public static bool deleteFile(string path)
        {
            if (System.IO.File.Exists(path))
            {
                bool result = false;
                try
                {
                    System.IO.File.Delete(path);
                    result = true;
                }
                catch (Exception)
                {

                }
                return result;
            }
            else
            {
                return true;
            }
        }

        //--------------------------------------------------
        // SurferMaker
        // 默认构造，创建空白实例。
        // 注：对象使用完毕后，切记要调用Close（）方法截止COM服务。
        //--------------------------------------------------
        public SurferMaker()
        {
            app = new Surfer.Application();
        }

        //--------------------------------------------------
        // SurferMaker
        // SURFER图件生成类的构造函数
        // 传入参数
        // -->  xMin,xMax,yMin,yMax
        // 范围的最小和最大经纬度值
        //--------------------------------------------------
        public SurferMaker(double xMin, double xMax, double yMin, double yMax)
        {
            // These are static fields, so this constructor changes the bounds for all instances,
            // not just this one.
            lngMin = xMin; lngMax = xMax; latMin = yMin; latMax = yMax;
            app = new Surfer.Application();
            app.Visible = false;  //程序在调用时将SURFER隐藏
        }

        public void Close()
        {

            try
            {
                app.Quit();
                GC.Collect(GC.GetGeneration(app));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        ~SurferMaker()
        {
            try
            {
                app.Quit();
                GC.Collect(GC.GetGeneration(app));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public bool MakeImage(string datFile, string imagePath, string imageName, string imageTitle, string blnFileName, string blnBlankFileName, string colorFileName)
        {
            string grdFileName = imagePath + imageName + ".grd";

            if (CreateGrd(datFile, grdFileName))
            {
                return CreateImage(grdFileName, blnFileName, colorFileName, blnBlankFileName, imagePath, imageName, imageTitle);
            }
            else
                return false;
        }

        // 整体方法运行过程:
        //      读取数据文件 --> 创建GRD --> 创建IMAGE --> 清理缓存文件

        //--------------------------------------------------
        // CreateGrd
        // 根据.DAT文件创建.GRD文件
        // 传入参数
        // --> datFileName        .DAT文件的路径名
        // --> grdFileName        .GRD文件的保存路径名
        // 返回值
        // --> bool类型，创建结果
        //      成功返回true;
        //      失败或创建过程中出现Exception返回false;
        //--------------------------------------------------
        public bool CreateGrd(string datFileName, string grdFileName)
        {
            try
            {
                // Columns 1, 2 and 3 are x, y and value; the grid size comes from a 0.0005-degree
                // step, e.g. default longitudes (106.26−105.6)/0.0005 = 1320 columns and latitudes
                // (28.77−28.25)/0.0005 = 1040 rows. The result of GridData is returned as is.
                return app.GridData(datFileName, 1, 2, 3, Type.Missing, SrfDupMethod.srfDupNone, Type.Missing, Type.Missing, (lngMax - lngMin) / 0.0005, (latMax - latMin) / 0.0005,
                lngMin, lngMax, latMin, latMax, SrfGridAlgorithm.srfKriging, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                grdFileName, SrfGridFormat.srfGridFmtAscii, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        //--------------------------------------------------
        // CreateImage
        // 根据GRD文件和BLN文件生成图片，图片宽度为1536
        // 传入参数
        // --> grdFileName        GRD文件的路径名
        // --> blnFileName        BLN文件的路径名(底图区域)
        // --> colorFileName      颜色映射文件
        // --> imagePath          保存影像的路径
        // --> imageFileName      保存影像的文件名
        // 返回值
        // --> bool类型，创建结果。
        //      成功返回true;
        //      失败或创建过程中出现Exception返回false;
        //--------------------------------------------------
        public bool CreateImage(string grdFileName, string blnFileName, string colorFileName, string blnBlankFileName, string imagePath, string imageFileName, string imageTitle)
        {
            IDocuments docs = app.Documents;

            //创建新的绘图文档
            IPlotDocument plotDoc = (IPlotDocument)docs.Add(SrfDocTypes.srfDocPlot);

            //获得绘图对象集合
            IShapes shapes = plotDoc.Shapes;

            #region 创建图层1-ContourMap

            // The grid file is overwritten in place by the blanked result, so later steps read the
            // blanked grid.
            if (!string.IsNullOrEmpty(blnBlankFileName))
            {
                //裁剪GRD文件为矩形。而后再裁剪为多边形
                app.GridBlank(grdFileName, blnBlankFileName, grdFileName, SrfGridFormat.srfGridFmtS7);
            }

            IMapFrame mapFrame_Layer1 = shapes.AddContourMap(grdFileName);
            // Axis collections are 1-based, hence the loop from 1 to Count inclusive.
            for (int i = 1; i <= mapFrame_Layer1.Axes.Count; i++)
            {
                mapFrame_Layer1.Axes.Item(i).Visible = false;
                mapFrame_Layer1.Axes.Item(i).LabelFont.Size = 6;
            }

            mapFrame_Layer1.SetLimits(lngMin, lngMax, latMin, latMax);
            IContourMap contourMap = (IContourMap)mapFrame_Layer1.Overlays.Item(1);

            // Level loading tries the given file, then its name with "rainbow" replaced by
            // "rainbow12", then "rainbow24". If the name lacks "rainbow", the same file is
            // retried. A failure of the third attempt leaves this method as an exception.
            try
            {
                contourMap.Levels.LoadFile(colorFileName);
                contourMap.FillContours = true;//自定义填色
            }
            catch (Exception)
            {
                try
                {
                    string fileName12 = colorFileName.Replace("rainbow", "rainbow12");
                    contourMap.Levels.LoadFile(fileName12);
                    contourMap.FillContours = true;//自定义填色
                }
                catch (Exception)
                {
                    string fileName24 = colorFileName.Replace("rainbow", "rainbow24");
                    contourMap.Levels.LoadFile(fileName24);
                    contourMap.FillContours = true;//自定义填色
                }
            }

            
            //设置平滑等高线的的类型
            contourMap.SmoothContours = SrfConSmoothType.srfConSmoothHigh;
            //清除所有等值线
            for (int i = 0; i < contourMap.Levels.Count; i++)
            {
                // Levels are 1-based while the loop counts from 0, hence i + 1; hiding each line,
                // label and hachure leaves only the color fills visible.
                ILevel level = contourMap.Levels.Item(i + 1);
                level.Line.Style = "Invisible";
                level.ShowLabel = false;
                level.ShowHach = false;
            }
            

            contourMap.SmoothContours = SrfConSmoothType.srfConSmoothNone;
            #endregion

            #region 创建图层2-ClassedPostMap

            // Reads columns 1 to 4 of the station file.
            IMapFrame mapFrame_Layer2 = plotDoc.Shapes.AddClassedPostMap(stationFile, 1, 2, 3, 4);

            mapFrame_Layer2.Axes.Item(1).Visible = false;
            mapFrame_Layer2.Axes.Item(2).Visible = false;
            mapFrame_Layer2.Axes.Item(3).Visible = false;
            mapFrame_Layer2.Axes.Item(4).Visible = false;

            IClassedPostMap postMap = (IClassedPostMap)mapFrame_Layer2.Overlays.Item(1);
            postMap.LabelPos = SrfPostPosType.srfPostPosBelow;//标签在点的下方
            postMap.LabelFont.Face = "楷体";
            postMap.LabelFont.Size = 8;//文本大小
            postMap.LabelFont.Bold = true;//粗体
            postMap.LabelFont.Color = srfColor.srfColorRed;//标签颜色为红色
            // Both classes get the same symbol set, index and size, so every station is drawn
            // alike.
            postMap.NumClasses = 2;//设计2个不同类别点
            postMap.BinningMethod = SrfPostBinMethod.srfPostUser;//用户自定义分类
            postMap[1].Set = "GSI Default Symbols";//使用默认样式
            postMap[1].Index = 11;
            postMap[1].Size = 0.1;//设计气象站点样式
            postMap[2].Set = "GSI Default Symbols";//使用默认样式
            postMap[2].Index = 11;
            postMap[2].Size = 0.1;//设计雨量站点样式
            // A frequency of 1 draws a symbol for every point.
            postMap.SymFrequency = 1;//频率为1

            #endregion

            #region 创建图层3-BaseMap

            IMapFrame mapFrame_Layer3 = plotDoc.Shapes.AddBaseMap(blnFileName, "Defaults=1");//添加底图

            for (int i = 1; i <= mapFrame_Layer3.Axes.Count; i++)
            {
                mapFrame_Layer3.Axes.Item(i).Visible = false;
                mapFrame_Layer3.Axes.Item(i).MajorTickType = SrfTickType.srfTickNone;
                mapFrame_Layer3.Axes.Item(i).ShowLabels = false;
                               
            }


            // Giving this frame the same limits as the contour frame makes the layers line up
            // before they are overlaid.
            mapFrame_Layer3.SetLimits(lngMin, lngMax, latMin, latMax);

            #endregion

            #region 合并3个图层

            shapes.SelectAll();
            mapFrame_Layer1.Selected = true;
            mapFrame_Layer2.Selected = true;
            ISelection sel = plotDoc.Selection;
            // Merges the selected frames into one map frame, which is then looked up by the name
            // "Map" to apply the bounds to the combined map.
            sel.OverlayMaps();

            #endregion

            ((IMapFrame)shapes.Item("Map")).SetLimits(lngMin, lngMax, latMin, latMax);
            #region 标题及图例设置

            contourMap.ShowColorScale = true;
            contourMap.ColorScale.Height = 1.8;
            contourMap.ColorScale.Width = 0.3;
            //设置图例位置
            contourMap.ColorScale.Left = contourMap.Left + contourMap.Width + 0.05;
            // Centers the scale vertically on the map: with map Top 8 and Height 6 and a scale 1.8
            // high, Top = 8 − 3 + 0.9 = 5.9, spanning 5.9 to 4.1 around the map's middle at 5.
            contourMap.ColorScale.Top = contourMap.Top - contourMap.Height / 2 + contourMap.ColorScale.Height / 2;

            //标题框
            IText text = shapes.AddText(1.6, 8.7, imageTitle);

            //标题框样式
            text.Font.Face = "黑体";
            // Font size is set before the text is positioned, because the centering below uses the
            // text's width.
            text.Font.Size = 10;
            text.Font.Color = srfColor.srfColorBlack90;

            //定位到地图上方合适位置
            text.Top = contourMap.Top + 0.2;
            // Left edge = map center minus half the text width, so the title is horizontally
            // centered over the map.
            text.Left = contourMap.Left + contourMap.Width / 2 - text.Width / 2;

            #endregion

            #region 导出图片


            // KeepAspect with width 1536 makes the height follow the page's proportions.
            string op = "Defaults=1,width=1536,KeepAspect=1,ColorDepth=24,Automatic=0,Quality=100";

            plotDoc.Export(imagePath + imageFileName + ".png", false, op);    //最终生成宽度为1536的PNG图片       

            #endregion

            // The plot document is closed without saving, so only the exported PNG remains.
            plotDoc.Close(Surfer.SrfSaveTypes.srfSaveChangesNo, "");

            // Returns true whenever the method reaches its end; failures show up as exceptions.
            return true;


        }

    }
}
