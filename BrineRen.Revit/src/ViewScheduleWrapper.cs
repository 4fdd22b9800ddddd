/*
 * Adapts a Revit ViewSchedule to the IViewSchedule and IStaticViewSchedule interfaces. The
 * schedule is stored in the element field inherited through ViewWrapper, so base view members and
 * schedule members act on the same object. Table data, header grouping, export and cell text
 * forward to that schedule. The creation, default-name, valid-category and validity members ignore
 * it and call Revit's static ViewSchedule methods instead. Those members unwrap their IDocument
 * and IElementId arguments with `as` casts and return null, false or an empty list without calling
 * Revit when a cast fails.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using System.IO;
using SectionType = BrineRen.RevitCommon.Enums.SectionType;

namespace BrineRen.Revit
{
    public class ViewScheduleWrapper : ViewWrapper, IViewSchedule, IStaticViewSchedule
    {
        /// <summary>
        /// Reads and writes the base class's view field, so the schedule and the inherited view are
        /// one object. The getter yields null when the wrapped element is not a ViewSchedule, and
        /// only IsTitleblockRevisionSchedule checks for that.
        /// </summary>
        protected ViewSchedule _schedule
        {
            get { return _view as ViewSchedule; }
            set { _view = value; }
        }

        /// <summary>
        /// The base call stores the other wrapper's element, and the assignment below stores the
        /// same schedule again through the typed property.
        /// </summary>
        public ViewScheduleWrapper(ViewScheduleWrapper newSchedule)
            : base(newSchedule)
        {
            this._schedule = newSchedule.WrappedValue;
        }

        public ViewScheduleWrapper(ViewSchedule newSchedule)
            : base(newSchedule)
        {
            this._schedule = newSchedule;
        }

        public bool IsTitleblockRevisionSchedule
        {
            get
            {
                // A wrapped element that is not a ViewSchedule reads as not a title-block revision
                // schedule instead of throwing.
                if (this._schedule != null)
                {
                    return this._schedule.IsTitleblockRevisionSchedule;
                }

                return false;
            }
        }



        /// <summary>
        /// Builds a new definition wrapper on each read, so two reads give distinct wrapper objects
        /// around the schedule's definition.
        /// </summary>
        public IScheduleDefinition ScheduleDefinition
        {
            get { return new ScheduleDefinitionWrapper(this._schedule.Definition); }
        }

        /// <summary>
        /// The four ints bound a rectangle of header cells that Revit groups under caption; the
        /// table-data call's return value is discarded, since only the call itself matters.
        /// </summary>
        public void GroupHeaders(int top, int left, int bottom, int right, string caption)
        {
            _schedule.GetTableData(); //this is important, it updates the TableData object check Revit Docs for this
            _schedule.GroupHeaders(top, left, bottom, right, caption);
        }

        /// <summary>
        /// Revit takes a folder and a file name separately, so p is split. For p =
        /// "reports/sched.txt" the folder is the full path of "reports", resolved against the
        /// current directory, and the name is "sched.txt". An option that is not a
        /// ViewScheduleExportOptionsWrapper makes the cast throw InvalidCastException.
        /// </summary>
        public void Export(string p, IViewScheduleExportOptions option)
        {
            _schedule.Export(Directory.GetParent(p).FullName, Path.GetFileName(p), ((ViewScheduleExportOptionsWrapper)option).WrappedValue);
        }

        /// <summary>
        /// Does not use this wrapper's own schedule. A document that is not a DocumentWrapper, null
        /// included, yields null instead of a new keynote legend.
        /// </summary>
        public IViewSchedule CreateKeynoteLegend(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : new ViewScheduleWrapper(ViewSchedule.CreateKeynoteLegend(revitDoc.WrappedValue));
		}

        /// <summary>
        /// The creation members here all unwrap the same way. Each argument is cast with `as`, and
        /// if any cast fails (null or a foreign implementation) the method returns null without
        /// calling Revit.
        /// </summary>
        public IViewSchedule CreateKeySchedule(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
            return new ViewScheduleWrapper(ViewSchedule.CreateKeySchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue));
        }

        public IViewSchedule CreateMaterialTakeoff(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
			return new ViewScheduleWrapper(ViewSchedule.CreateMaterialTakeoff(revitDoc.WrappedValue, mCategoryId.WrappedValue));
		}

        public IViewSchedule CreateNoteBlock(IDocument document, IElementId familyId)
        {
			var revitDoc = document as DocumentWrapper;
			var mFamilyId = familyId as ElementIdWrapper;
			if (revitDoc == null || mFamilyId == null) return null;
			return new ViewScheduleWrapper(ViewSchedule.CreateNoteBlock(revitDoc.WrappedValue, mFamilyId.WrappedValue));
		}

        public IViewSchedule CreateRevisionSchedule(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : new ViewScheduleWrapper(ViewSchedule.CreateRevisionSchedule(revitDoc.WrappedValue));
		}

        public IViewSchedule CreateSchedule(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
            return new ViewScheduleWrapper(ViewSchedule.CreateSchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue));
        }

        /// <summary>
        /// Overload for schedules tied to an area scheme; all three arguments must be wrappers, or
        /// the result is null.
        /// </summary>
        public IViewSchedule CreateSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			var mAreaSchemeId = areaSchemeId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null || mAreaSchemeId == null) return null;
            return new ViewScheduleWrapper(ViewSchedule.CreateSchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue, mAreaSchemeId.WrappedValue));
        }

        public IViewSchedule CreateSheetList(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : new ViewScheduleWrapper(ViewSchedule.CreateSheetList(revitDoc.WrappedValue));
		}

        public IViewSchedule CreateViewList(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : new ViewScheduleWrapper(ViewSchedule.CreateViewList(revitDoc.WrappedValue));
		}

        /// <summary>
        /// The default-name lookups follow the creation members' pattern and return null when any
        /// argument fails to unwrap.
        /// </summary>
        public string GetDefaultNameForKeynoteLegend(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : ViewSchedule.GetDefaultNameForKeynoteLegend(revitDoc.WrappedValue);
		}

        public string GetDefaultNameForKeySchedule(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
            return ViewSchedule.GetDefaultNameForKeySchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue);
        }

		public string GetDefaultNameForMaterialTakeoff(IDocument document, IElementId categoryId)
		{
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
            if (revitDoc == null || mCategoryId == null) return null;
            return ViewSchedule.GetDefaultNameForMaterialTakeoff(revitDoc.WrappedValue, mCategoryId.WrappedValue);
        }

		public string GetDefaultNameForNoteBlock(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
            return revitDoc == null ? null : ViewSchedule.GetDefaultNameForNoteBlock(revitDoc.WrappedValue);
        }

		public string GetDefaultNameForRevisionSchedule(IDocument document)
		{
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : ViewSchedule.GetDefaultNameForRevisionSchedule(revitDoc.WrappedValue);
        }

        public string GetDefaultNameForSchedule(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
            return ViewSchedule.GetDefaultNameForSchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue);
        }

        public string GetDefaultNameForSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			var mAreaSchemeId = areaSchemeId as ElementIdWrapper;
            if (revitDoc == null || mCategoryId == null || mAreaSchemeId == null) return null;
            return ViewSchedule.GetDefaultNameForSchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue, mAreaSchemeId.WrappedValue);
        }

        public string GetDefaultNameForSheetList(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : ViewSchedule.GetDefaultNameForSheetList(revitDoc.WrappedValue);
		}

        public string GetDefaultNameForViewList(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
			return revitDoc == null ? null : ViewSchedule.GetDefaultNameForViewList(revitDoc.WrappedValue);
		}

        public string GetDefaultParameterNameForKeySchedule(IDocument document, IElementId categoryId)
        {
			var revitDoc = document as DocumentWrapper;
			var mCategoryId = categoryId as ElementIdWrapper;
			if (revitDoc == null || mCategoryId == null) return null;
            return ViewSchedule.GetDefaultParameterNameForKeySchedule(revitDoc.WrappedValue, mCategoryId.WrappedValue);
        }

        /// <summary>
        /// Copies Revit's category ids into a new list of ElementIdWrapper objects on each call, so
        /// edits to the returned list do not reach Revit.
        /// </summary>
        public ICollection<IElementId> GetValidCategoriesForKeySchedule()
        {
            return ViewSchedule.GetValidCategoriesForKeySchedule().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public ICollection<IElementId> GetValidCategoriesForMaterialTakeoff()
        {
			return ViewSchedule.GetValidCategoriesForMaterialTakeoff().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

        public ICollection<IElementId> GetValidCategoriesForSchedule()
        {
			return ViewSchedule.GetValidCategoriesForSchedule().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
		}

        /// <summary>
        /// Unlike the other unwrap failures, a bad document gives an empty list here instead of
        /// null, so callers can enumerate the result without a null check.
        /// </summary>
        public ICollection<IElementId> GetValidFamiliesForNoteBlock(IDocument document)
        {
			var revitDoc = document as DocumentWrapper;
            if (revitDoc == null) return new List<IElementId>();
            return ViewSchedule.GetValidFamiliesForNoteBlock(revitDoc.WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        /// <summary>
        /// The short-circuit keeps Revit from being called when unwrapping fails; such an id reads
        /// as an invalid category.
        /// </summary>
        public bool IsValidCategoryForKeySchedule(IElementId categoryId)
        {
			var mCategoryId = categoryId as ElementIdWrapper;
            return mCategoryId != null && ViewSchedule.IsValidCategoryForKeySchedule(mCategoryId.WrappedValue);
        }

        public bool IsValidCategoryForMaterialTakeoff(IElementId categoryId)
        {
			var mCategoryId = categoryId as ElementIdWrapper;
			return mCategoryId != null && ViewSchedule.IsValidCategoryForMaterialTakeoff(mCategoryId.WrappedValue);
		}

        public bool IsValidCategoryForSchedule(IElementId categoryId)
        {
			var mCategoryId = categoryId as ElementIdWrapper;
			return mCategoryId != null && ViewSchedule.IsValidCategoryForSchedule(mCategoryId.WrappedValue);
		}

        public bool IsValidFamilyForNoteBlock(IDocument document, IElementId familyId)
        {
			var revitDoc = document as DocumentWrapper;
			var mFamilyId = familyId as ElementIdWrapper;
			if (revitDoc == null || mFamilyId == null) return false;
			return ViewSchedule.IsValidFamilyForNoteBlock(revitDoc.WrappedValue, mFamilyId.WrappedValue);
		}

        /// <summary>
        /// Fetches table data afresh and wraps it on every call; no wrapper from an earlier call is
        /// reused.
        /// </summary>
        public ITableData GetTableData()
        {
            var td = _schedule.GetTableData();
            var tdWrapper = new TableDataWrapper(td);

            return tdWrapper;
        }


        /// <summary>
        /// Hides ViewWrapper's View-typed WrappedValue with a ViewSchedule-typed one. Code holding
        /// this object as a ViewWrapper still gets the base property, which returns the same
        /// element typed as View.
        /// </summary>
        public new ViewSchedule WrappedValue
        {
            get { return this._schedule; }
        }

        /// <summary>
        /// The section enum is converted through its numeric value, so BrineRen's SectionType
        /// numbering has to match Revit's; row and col index cells within that section.
        /// </summary>
        public string GetCellText(SectionType sectionType, int row, int col)
        {
            return _schedule.GetCellText((Autodesk.Revit.DB.SectionType)sectionType, row, col);
        }
    }
}
