/*
 * Contract for material work: listing data models from project materials, exporting one model
 * under a batch number, importing a file as an element, and downloading a document's material
 * assets.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;


namespace BrineRen.RevitToolbar.Interfaces
{
    public interface IMaterialsHandler
    {
        List<MaterialDataModel> GetAllMaterials(List<IMaterial> projectDataMaterials);

        string Export(IDocument doc, MaterialDataModel model, int batchId);

        IElementId Import(IDocument doc, string filename, string originalFilename, string newFilename, string action);

        void DownloadMaterialAssets(IDocument doc);
    }
}
