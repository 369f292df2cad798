// Stand-in for the native engine: its object store, and the host program's part (NativeHost).
// A native object is a block of unmanaged memory registered with its engine state: its type, its
// named values, an item list and an enumeration cursor. Nothing is rendered, fitted or read here.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SYRAVIK
{
    /// <summary>
    /// The host program's part of the stand-in: it creates the native objects that the host hands
    /// to the wrappers, gives them items, and reads back what the wrappers left in the engine.
    /// </summary>
    public static class NativeHost
    {
        /// <summary>
        /// Creates a native object of the given type; the starting values are the properties of
        /// <paramref name="values"/>, for example new { FieldOfView = 45.0 }.
        /// </summary>
        public static IntPtr Create(string type, object values = null)
        {
            return Engine.New(type, 80, Engine.ValuesOf(values));
        }

        /// <summary>
        /// Appends items (scans, cells, points, clipping shapes, layers, UCSs) to an object; each
        /// item's values are its properties, as for Create.
        /// </summary>
        public static void AddItems(IntPtr obj, params object[] items)
        {
            lock (Engine.Lock)
            {
                foreach (object item in items)
                {
                    Engine.Of(obj).Items.Add(Engine.ValuesOf(item));
                }
            }
        }

        public static object Read(IntPtr obj, string name)
        {
            return Engine.Get<object>(obj, name);
        }

        public static int ObjectCount
        {
            get
            {
                lock (Engine.Lock)
                {
                    return Engine.Objects.Count;
                }
            }
        }
    }

    internal sealed class NativeObject
    {
        public string Type;
        public Dictionary<string, object> Values;
        public List<Dictionary<string, object>> Items = new List<Dictionary<string, object>>();
        public int Cursor = -1;
        /// <summary>
        /// A block this object hands out and frees with itself (a point record's bytes).
        /// </summary>
        public IntPtr Owned;
    }

    internal static unsafe class Engine
    {
        internal static readonly object Lock = new object();
        internal static readonly Dictionary<IntPtr, NativeObject> Objects = new Dictionary<IntPtr, NativeObject>();

        internal static IntPtr New(string type, ulong size, Dictionary<string, object> values)
        {
            IntPtr p = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(size, 1UL));
            if (type == "CwClashTool")
            {
                // The defaults that ICwClashTool's comments give; source points Source2.
                foreach (var pair in new Dictionary<string, object> { ["MinTolerance"] = 0.05, ["DistanceThreshold"] = 0.0, ["DensityThreshold"] = 1.0, ["SourcePoints"] = 2 })
                {
                    values.TryAdd(pair.Key, pair.Value);
                }
            }
            // A hit object's snap type is the first int of its block.
            if (values.TryGetValue("ObjectType", out object snapType))
            {
                *(int*)p = Convert.ToInt32(snapType);
            }
            lock (Lock)
            {
                Objects.Add(p, new NativeObject { Type = type, Values = values });
            }
            return p;
        }

        /// <summary>
        /// The state of an object the engine holds; a pointer it does not hold throws.
        /// </summary>
        internal static NativeObject Of(void* p)
        {
            lock (Lock)
            {
                if (!Objects.TryGetValue((IntPtr)p, out NativeObject o))
                {
                    throw new InvalidOperationException("The engine holds no object at this pointer.");
                }
                return o;
            }
        }

        internal static NativeObject Of(IntPtr p)
        {
            return Of((void*)p);
        }

        /// <summary>
        /// Frees the object's block; releasing a pointer the engine does not hold does nothing.
        /// </summary>
        internal static void Release(void* p)
        {
            lock (Lock)
            {
                if (Objects.Remove((IntPtr)p, out NativeObject o))
                {
                    NativeMemory.Free(p);
                    Release((void*)o.Owned);
                }
            }
        }

        internal static void ReleaseAll()
        {
            lock (Lock)
            {
                foreach (IntPtr p in Objects.Keys)
                {
                    NativeMemory.Free((void*)p);
                }
                Objects.Clear();
            }
        }

        internal static T Get<T>(void* p, string name)
        {
            lock (Lock)
            {
                return Value<T>(Of(p).Values, name);
            }
        }

        internal static T Get<T>(IntPtr p, string name)
        {
            return Get<T>((void*)p, name);
        }

        internal static void Set(void* p, string name, object value)
        {
            lock (Lock)
            {
                Of(p).Values[name] = value;
            }
        }

        /// <summary>
        /// A named value converted to T; a value never set reads as default(T).
        /// </summary>
        internal static T Value<T>(Dictionary<string, object> values, string name)
        {
            if (!values.TryGetValue(name, out object value) || value == null)
            {
                return default(T);
            }
            if (value is T same)
            {
                return same;
            }
            return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value) : (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Appends to one of the object's lists (strip vertices, tesselation points, recorded calls).
        /// </summary>
        internal static void Append(void* p, string list, object value)
        {
            lock (Lock)
            {
                NativeObject o = Of(p);
                if (!o.Values.TryGetValue(list, out object values))
                {
                    o.Values[list] = values = new List<object>();
                }
                ((List<object>)values).Add(value);
            }
        }

        internal static List<object> List(void* p, string list)
        {
            return Get<List<object>>(p, list) ?? new List<object>();
        }

        internal static Dictionary<string, object> Item(void* p, int index)
        {
            lock (Lock)
            {
                return Of(p).Items[index];
            }
        }

        /// <summary>
        /// Steps to the next item and answers whether one is current.
        /// </summary>
        internal static bool MoveNext(void* p)
        {
            lock (Lock)
            {
                NativeObject o = Of(p);
                if (o.Cursor < o.Items.Count)
                {
                    o.Cursor++;
                }
                return o.Cursor < o.Items.Count;
            }
        }

        internal static void Reset(void* p)
        {
            lock (Lock)
            {
                Of(p).Cursor = -1;
            }
        }

        internal static Dictionary<string, object> Current(void* p)
        {
            lock (Lock)
            {
                NativeObject o = Of(p);
                if (o.Cursor < 0 || o.Cursor >= o.Items.Count)
                {
                    throw new InvalidOperationException("The enumerator has no current item.");
                }
                return o.Items[o.Cursor];
            }
        }

        internal static Dictionary<string, object> ValuesOf(object values)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            if (values != null)
            {
                foreach (PropertyInfo property in values.GetType().GetProperties())
                {
                    result[property.Name] = property.GetValue(values);
                }
            }
            return result;
        }
    }
}
