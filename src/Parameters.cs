/*
 * Property bags, one for each storm water tool, that a view fills from its controls and a
 * presenter unpacks into the matching service call. Each one derives from the shared Parameters
 * base and adds only auto-properties, which keep their type defaults until set.
 */
using System;
using LANNOLOR.Amelia.Tools.ToolCommon;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public  class AutoConnectionParameters : Parameters
    {
        #region Properties
        public int fromNodes { get; set; }
        public int toNodes { get; set; }
        public String linkType { get; set; }
        /// <summary>
        /// Read by AutoConnectionPresenter.RunEngine and passed to setSearcRadiousType, alongside
        /// SearchRadius.
        /// </summary>
        public String SearcRadiousType { get; set; }
        public double SearchRadius { get; set; }
        public String linkPrefix { get; set; }
        public double levelOffset { get; set; }


        #endregion

    }



    public class AutoLabelingParameters : Parameters
    {
        #region Properties
        public int layer { get; set; }
        public String exampleText { get; set; }
        public String labelPrefix { get; set; }
        public String labelSuffix{ get; set; }
        public int startNumber{ get; set; }
        public int minimumDigits{ get; set; }

        #endregion

    }

    
    public class CrsGenerationParameters : Parameters
    {
        #region Properties
        public String crsShapes {get; set;}
        public String demLayer{ get; set; }
        public int crsPoints{ get; set; } 
        public int pointsPerCrs{ get; set; }
        public bool writeIDtoLink{ get; set; }
        public bool createCrs{ get; set; }
        /// <summary>
        /// Passed to the service as MaxSegmentLength.
        /// </summary>
        public double maxDistance{ get; set; }
        public double wallHeight { get; set; }
        public double depthSlot { get; set; }

        #endregion

    }

    public class LateralSnappingParameters : Parameters
    {
        #region Properties
        public String demLayer { get; set; }
        /// <summary>
        /// The form sets this only when its text parses; otherwise it keeps its earlier value, 0 on
        /// a fresh object.
        /// </summary>
        public double snappingDistance { get; set; }
        public bool overWriteInvertLevel { get; set; }
        public bool overWriteGroundLevel { get; set; }

        #endregion

    }


}
