/*
 * Checks, without any form, that CrsGenerationPresenter lists only the layer files whose extension
 * matches, and only after Startup. The presenter is created through Items.AddNew so that the
 * WorkItem supplies the IMapViewLayers service.
 */
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.Tools.StormWater;
using Microsoft.Practices.CompositeUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StormWaterTool.Tests
{
    public class PresenterTests
    {
        [Fact]
        public void FillLayersListsTheFilesOfTheLayerKindWithTheExtensionOnceStarted()
        {
            MapLayers map = new MapLayers();
            map.AddLayer("dem", "/data/DEM.DFS2", true);
            map.AddLayer("grid text", "/data/grid.txt", true);
            map.AddLayer("no file", null, true);
            map.AddLayer("sections", "/data/sections.shp", false);
            map.AddLayer("custom grid", "/data/other.dfs2", false);
            WorkItem workItem = new WorkItem();
            workItem.Services.Add<IMapViewLayers>(map);
            CrsGenerationPresenter presenter = workItem.Items.AddNew<CrsGenerationPresenter>("presenter");
            ComboBox combo = new ComboBox();

            // Before Startup nothing is listed. Afterwards "dfs2" matches "DEM.DFS2" regardless of
            // case. grid.txt and the layer without a file are skipped, and the custom other.dfs2
            // never appears, so grid files come from grid layers and shapes from custom ones.
            presenter.FillLayers(combo, "dfs2");
            Assert.Empty(combo.Items);

            presenter.Startup();
            presenter.FillLayers(combo, "dfs2");
            Assert.Equal(new object[] { "/data/DEM.DFS2" }, combo.Items.Cast<object>());
            presenter.FillLayers(combo, "shp");
            // Only the shape path remains, so each fill replaces the earlier items.
            Assert.Equal(new object[] { "/data/sections.shp" }, combo.Items.Cast<object>());
        }
    }
}
