/*
 * Makes a deep copy of an XPO persistent object in the source's own session, using the class
 * metadata rather than known properties. Plain persistent values and non-aggregated references are
 * assigned as they are. References and collections marked Aggregated are cloned recursively, so
 * owned children become new objects.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace StatChampDataLayer.Helpers
{
    public class XPOManipulations
    {
        public static object Clone(IXPSimpleObject source)
        {
            if (source == null)
                return null;
            // The copy is created in the same Session as the source, so both objects are saved or
            // discarded with that session.
            object result = source.ClassInfo.CreateObject(source.Session);
            foreach (XPMemberInfo mi in source.ClassInfo.PersistentProperties)
            {
                // Service fields and the key are skipped so that the copy gets its own identity
                // instead of the source's.
                if (!(mi is DevExpress.Xpo.Metadata.Helpers.ServiceField) && !mi.IsKey)
                {
                    object obj = null;

                    // An aggregated reference is copied recursively; a null reference comes back
                    // as null because Clone returns null for null input.
                    if (mi.ReferenceType != null && mi.HasAttribute(typeof(DevExpress.Xpo.AggregatedAttribute)))
                    {
                        obj = Clone((IXPSimpleObject)mi.GetValue(source));
                    }
                    else
                    {
                        obj = mi.GetValue(source);
                    }
                    mi.SetValue(result, obj);
                }
            }
            foreach (XPMemberInfo mi in source.ClassInfo.CollectionProperties)
            {
                if (mi.HasAttribute(typeof(DevExpress.Xpo.AggregatedAttribute)))
                {
                    XPBaseCollection col = (XPBaseCollection)mi.GetValue(result);
                    // Each element of an aggregated collection is read from a snapshot of the
                    // source collection, cloned, and added to the copy's matching collection.
                    foreach (IXPSimpleObject obj in new System.Collections.ArrayList((XPBaseCollection)mi.GetValue(source)))
                    {
                        col.BaseAdd(Clone(obj));
                    }
                }
            }
            return result;
        }
    }
}
