// Stand-in for Mono.Android's JavaDictionary and JavaList: live managed views of a java.util.Map or
// java.util.List in the in-process JVM.
using System.Collections;
using Java.Interop;

namespace Android.Runtime {
	internal static unsafe class JavaConvert {
		internal static IntPtr ToLocal (object? value) => value switch {
			null => IntPtr.Zero,
			string s => Jvm.NewString (s),
			IJavaObject o => JNIEnv.ToLocalJniHandle (o),
			_ => throw new NotSupportedException ($"{value.GetType ()} has no Java form"),
		};

		internal static T? FromLocal<T> (IntPtr local)
			=> typeof (T) == typeof (string)
				? (T?) (object?) JNIEnv.GetString (local, JniHandleOwnership.TransferLocalRef)
				: (T?) TypeManager.GetObject (local, JniHandleOwnership.TransferLocalRef, typeof (T));

		internal static IntPtr Call (IntPtr self, ref IntPtr id, string cls, string name, string sig, params object? [] args)
		{
			if (id == IntPtr.Zero)
				id = Jvm.Method (cls, name, sig);
			var a = stackalloc JniArgumentValue [args.Length];
			for (int i = 0; i < args.Length; i++)
				a [i] = args [i] is int n ? new JniArgumentValue (n) : new JniArgumentValue (ToLocal (args [i]));
			try {
				if (sig.EndsWith (")V")) {
					Jvm.CallVoid (self, id, a);
					return IntPtr.Zero;
				}
				return sig.EndsWith (")Z") ? (Jvm.CallBoolean (self, id, a) ? 1 : 0)
					: sig.EndsWith (")I") ? Jvm.CallInt (self, id, a)
					: Jvm.CallObject (self, id, a);
			} finally {
				for (int i = 0; i < args.Length; i++)
					if (args [i] is not int)
						JNIEnv.DeleteLocalRef (*(IntPtr*) &a [i]);
			}
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw=true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		const string Map = "java/util/Map";
		static IntPtr get, put, containsKey, remove, size, clear, keySet, toArray;

		public JavaDictionary () : base (JNIEnv.CreateInstance ("java/util/HashMap", "()V"), JniHandleOwnership.TransferLocalRef) {}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> java)
				return JNIEnv.ToLocalJniHandle (java);
			using var copy = new JavaDictionary<K, V> ();
			foreach (var e in dictionary)
				copy.Add (e);
			return JNIEnv.ToLocalJniHandle (copy);
		}

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		IntPtr Call (ref IntPtr id, string name, string sig, params object? [] args) => JavaConvert.Call (Handle, ref id, Map, name, sig, args);

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (key?.ToString ());
			set => JNIEnv.DeleteLocalRef (Call (ref put, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", key, value));
		}

		public ICollection<K> Keys {
			get {
				var set = Call (ref keySet, "keySet", "()Ljava/util/Set;");
				var array = JavaConvert.Call (set, ref toArray, "java/util/Collection", "toArray", "()[Ljava/lang/Object;");
				JNIEnv.DeleteLocalRef (set);
				var keys = new List<K> ();
				for (int i = 0, n = Jvm.GetArrayLength (array); i < n; i++)
					keys.Add (JavaConvert.FromLocal<K> (Jvm.GetObjectArrayElement (array, i))!);
				JNIEnv.DeleteLocalRef (array);
				return keys;
			}
		}

		public ICollection<V> Values => Keys.Select (k => this [k]).ToList ();

		public int Count => (int) Call (ref size, "size", "()I");

		public bool IsReadOnly => false;

		public void Add (K key, V value)
		{
			if (ContainsKey (key))
				throw new ArgumentException ($"{key} is already present");
			this [key] = value;
		}

		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);

		public void Clear () => Call (ref clear, "clear", "()V");

		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v?.ToString (), item.Value?.ToString ());

		public bool ContainsKey (K key) => Call (ref containsKey, "containsKey", "(Ljava/lang/Object;)Z", key) != IntPtr.Zero;

		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Keys.Select (k => new KeyValuePair<K, V> (k, this [k])).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public bool Remove (K key)
		{
			if (!ContainsKey (key))
				return false;
			JNIEnv.DeleteLocalRef (Call (ref remove, "remove", "(Ljava/lang/Object;)Ljava/lang/Object;", key));
			return true;
		}

		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			value = JavaConvert.FromLocal<V> (Call (ref get, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", key))!;
			return value != null || ContainsKey (key);
		}
	}

	/// <summary>
	/// This stub offers only Count, a read-only indexer, Add and enumeration, and its Add returns
	/// nothing. Mono.Android's JavaList is a full IList, with a settable indexer, Insert, Remove
	/// and an Add that returns an int.
	/// </summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList : Java.Lang.Object, IEnumerable<Java.Lang.Object?> {
		const string List = "java/util/List";
		static IntPtr get, add, size;

		public JavaList () : base (JNIEnv.CreateInstance ("java/util/ArrayList", "()V"), JniHandleOwnership.TransferLocalRef) {}

		public JavaList (IEnumerable items) : this ()
		{
			foreach (var item in items)
				Add (item);
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IntPtr ToLocalJniHandle (IEnumerable? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList java)
				return JNIEnv.ToLocalJniHandle (java);
			using var copy = new JavaList (items);
			return JNIEnv.ToLocalJniHandle (copy);
		}

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public int Count => (int) JavaConvert.Call (Handle, ref size, List, "size", "()I");

		public Java.Lang.Object? this [int index] => JavaConvert.FromLocal<Java.Lang.Object> (JavaConvert.Call (Handle, ref get, List, "get", "(I)Ljava/lang/Object;", index));

		public void Add (object? item) => JavaConvert.Call (Handle, ref add, List, "add", "(Ljava/lang/Object;)Z", item);

		public IEnumerator<Java.Lang.Object?> GetEnumerator ()
		{
			for (int i = 0, n = Count; i < n; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
