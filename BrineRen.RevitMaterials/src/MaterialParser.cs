using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials.Materials;
using BrineRen.RevitMaterials.Materials.Appearance;
using BrineRen.RevitMaterials.Materials.Structural;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials
{
    /// <summary>
    /// Describes a material for export: its appearance and physical assets as sections of rows,
    /// and the texture files kept in its extensible storage, as one JSON document.
    /// </summary>
    public class MaterialParser
    {
        private readonly IRevitFactory _revitFactory;

        public MaterialParser(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// An asset whose class has no handler (the factories throw for it) is logged and left out,
        /// so the other asset is still described.
        /// </summary>
        public string GetMaterialData(IDocument doc, IMaterial material, ISchema fileSchema, ISchema filesSchema, List<string> paths)
        {
            var assets = new List<MaterialAsset>();
            try
            {
                if (doc.GetElement(material.AppearanceAssetId) is IAppearanceAssetElement appearance)
                {
                    assets.Add(AppearanceAsset.Make(appearance));
                }
            }
            catch (Exception e)
            {
                Log(e);
            }

            try
            {
                if (doc.GetElement(material.StructuralAssetId) is IPropertySetElement structural)
                {
                    assets.Add(StructuralAsset.Make(structural, _revitFactory.RevitYear));
                }
            }
            catch (Exception e)
            {
                Log(e);
            }

            return JsonConvert.SerializeObject(new
            {
                name = material.Name,
                assets,
                files = material.GetAssetFileData(doc, fileSchema, filesSchema, paths)
            });
        }

        /// <summary>
        /// The files named by the string property of the asset, split at '|'. With mustExist only
        /// files found on disk are returned. Null when the property is missing or empty, or when
        /// no file is left.
        /// </summary>
        public static List<string> FindAssetFile(IAsset asset, string name, bool mustExist)
        {
            var value = (asset?.FindByName(name) as IAssetPropertyString)?.Value;
            var files = value?.Split('|').Where(f => f.Length > 0 && (!mustExist || File.Exists(f))).ToList();
            return files?.Count > 0 ? files : null;
        }

        public static void Log(string message)
        {
            Trace.WriteLine(message, nameof(MaterialParser));
        }

        public static void Log(Exception e)
        {
            Log(e.ToString());
        }
    }
}
