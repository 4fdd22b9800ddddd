/*
 * Abstract base for collected data records. The constructor stamps each instance with the current
 * UTC time and an id, either the one passed in or a new Guid. Equality and hashing use three
 * fields: id, runtime type name and collection time. Ordering uses the id alone. Serialize hands
 * the whole object to Json.NET with the caller's settings.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.Util.CodeAttributes;

namespace BrineRen.BraririaCore.DataProcessing
{
    [ComVisible(true)]
    public abstract class BaseProcessableData : IEquatable<BaseProcessableData>, IComparable<BaseProcessableData>
    {
        #region constructors

        protected BaseProcessableData(Guid? id = null)
        {
            CollectionTime = DateTime.UtcNow;
            DataId = id ?? Guid.NewGuid();
        }

        #endregion

        #region properties

        public DateTime CollectionTime { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticIndex = "not_analyzed")]
        public virtual string DataType => GetType().Name;

        public Guid DataId { get; set; }
        /// <summary>
        /// Read on every access from the assembly that holds this class, not from the subclass's
        /// assembly.
        /// </summary>
        public string BraririaCoreVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        #endregion

        #region methods

        public int CompareTo(BaseProcessableData other)
        {
            // A null argument sorts before this instance. Because only DataId is compared, a
            // result of 0 does not mean Equals would return true.
            return other != null ? DataId.CompareTo(other.DataId) : 1;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is BaseProcessableData baseProcessableData)) return false;

            return baseProcessableData.DataId == DataId &&
                   baseProcessableData.DataType == DataType &&
                   baseProcessableData.CollectionTime == CollectionTime;

        }

        public override int GetHashCode()
        {
            // The hash comes from the same fields that Equals compares.
            unchecked
            {
                var hash = DataId.GetHashCode();
                // Multiplying by 397 mixes each field into the running value. A null DataType adds
                // 0.
                hash = (hash * 397) ^ (DataType?.GetHashCode() ?? 0);
                hash = (hash * 397) ^ CollectionTime.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Left to each subclass; the object overload above does not call it.
        /// </summary>
        public abstract bool Equals(BaseProcessableData other);
        #endregion

        public string Serialize(JsonSerializerSettings settings)
        {
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
