/*
 * Wraps a Revit room, forwarding its height offsets, upper limit, volume and shell geometry, and
 * exposing point tests and unplacing. Arguments passed in must be the concrete wrapper types,
 * since they are cast to reach the Revit objects.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RoomWrapper : SpatialElementWrapper, IRoom
    {
        protected Autodesk.Revit.DB.Architecture.Room _room { get => _spatialElement as Autodesk.Revit.DB.Architecture.Room; set => _spatialElement = value; }

        public RoomWrapper(Autodesk.Revit.DB.Architecture.Room room) : base(room)
        {
        }

        public double BaseOffset
        {
            get => _room.BaseOffset;
            set => _room.BaseOffset = value;
        }

        /// <summary>
        /// The shell is wrapped on every read with no null check, unlike UpperLimit.
        /// </summary>
        public IGeometryElement ClosedShell => new GeometryElementWrapper(_room.ClosedShell);

        public double LimitOffset
        {
            get => _room.LimitOffset;
            set => _room.LimitOffset = value;
        }

        public double UnboundedHeight => _room.UnboundedHeight;

        public ILevel UpperLimit
        {
            // A null level from Revit comes back as null rather than as a wrapper.
            get => (_room.UpperLimit == null) ? null : new LevelWrapper(_room.UpperLimit);
            // Setting null, or any level that is not a LevelWrapper, throws, because the result of
            // the as-cast is dereferenced.
            set => _room.UpperLimit = (value as LevelWrapper).WrappedValue;
        }

        public double Volume => _room.Volume;

        public bool IsPointInRoom(IXYZ point) => _room.IsPointInRoom((point as XYZWrapper).WrappedValue);

        public void Unplace() => _room.Unplace();

        public Autodesk.Revit.DB.Architecture.Room WrappedValue => _room;
    }
}
