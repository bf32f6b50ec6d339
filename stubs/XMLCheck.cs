// A stand-in for the XMLCheck COM component, which can't be had here. It is a COM object in the
// runtime's eyes: two native objects, a connection point container and its one connection point,
// whose vtables hold function pointers to delegates of this class. It does what the component
// does for its events: it finds the connection point for __XMLCheck, keeps every advised sink
// under its own cookie, and calls the sinks when an event is raised.
namespace Stubs
{
    public sealed class XMLCheck
    {
        
        private const int S_OK = 0;
        
        private const int E_NOTIMPL = unchecked((int)(0x80004001));
        
        private const int E_NOINTERFACE = unchecked((int)(0x80004002));
        
        private const int CONNECT_E_NOCONNECTION = unchecked((int)(0x80040200));
        
        private static readonly System.Guid IID_IUnknown = new System.Guid("00000000-0000-0000-C000-000000000046");
        
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate int GuidMethod(System.IntPtr self, ref System.Guid iid, out System.IntPtr result);
        
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate int CountMethod(System.IntPtr self);
        
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate int PointerMethod(System.IntPtr self, System.IntPtr pointer);
        
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate int AdviseMethod(System.IntPtr self, System.IntPtr sink, out int cookie);
        
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate int UnadviseMethod(System.IntPtr self, int cookie);
        
        /// <summary>
        /// Every delegate whose function pointer stands in a vtable, kept alive for this object's life.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Delegate> m_Methods = new System.Collections.Generic.List<System.Delegate>();
        
        private readonly System.Collections.Generic.Dictionary<int, object> m_Sinks = new System.Collections.Generic.Dictionary<int, object>();
        
        private int m_LastCookie;
        
        private int m_ContainerReferences;
        
        private int m_ConnectionPointReferences;
        
        private System.Runtime.InteropServices.GCHandle m_Self;
        
        private readonly System.IntPtr m_Container;
        
        private readonly System.IntPtr m_ConnectionPoint;
        
        public XMLCheck()
        {
            System.Guid containerIID = typeof(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).GUID;
            System.Guid connectionPointIID = typeof(System.Runtime.InteropServices.ComTypes.IConnectionPoint).GUID;
            this.m_Container = this.NativeObject(
                new GuidMethod((System.IntPtr self, ref System.Guid iid, out System.IntPtr result) => this.QueryInterface(self, iid, containerIID, ref this.m_ContainerReferences, out result)),
                new CountMethod((self) => this.AddRef(ref this.m_ContainerReferences)),
                new CountMethod((self) => this.Release(ref this.m_ContainerReferences)),
                new PointerMethod((self, enumerator) => E_NOTIMPL),
                new GuidMethod(this.FindConnectionPoint));
            this.m_ConnectionPoint = this.NativeObject(
                new GuidMethod((System.IntPtr self, ref System.Guid iid, out System.IntPtr result) => this.QueryInterface(self, iid, connectionPointIID, ref this.m_ConnectionPointReferences, out result)),
                new CountMethod((self) => this.AddRef(ref this.m_ConnectionPointReferences)),
                new CountMethod((self) => this.Release(ref this.m_ConnectionPointReferences)),
                new PointerMethod((self, iid) => E_NOTIMPL),
                new PointerMethod((self, container) => E_NOTIMPL),
                new AdviseMethod(this.Advise),
                new UnadviseMethod(this.Unadvise),
                new PointerMethod((self, enumerator) => E_NOTIMPL));
            this.Component = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(this.m_Container);
        }
        
        /// <summary>
        /// The component as its caller sees it: a runtime wrapper of the native container.
        /// </summary>
        public object Component { get; }
        
        public int Connections
        {
            get
            {
                lock (this.m_Sinks)
                {
                    return this.m_Sinks.Count;
                }
            }
        }
        
        public int ConnectionPointReferences
        {
            get
            {
                return this.m_ConnectionPointReferences;
            }
        }
        
        /// <summary>
        /// Calls the __XMLCheck method of that name on every advised sink, as the component does
        /// when it raises an event.
        /// </summary>
        public void RaiseEvent(string name, params object[] args)
        {
            System.Reflection.MethodInfo method = typeof(CMXMLXC11BF.__XMLCheck).GetMethod(name);
            object[] sinks;
            lock (this.m_Sinks)
            {
                sinks = new object[this.m_Sinks.Count];
                this.m_Sinks.Values.CopyTo(sinks, 0);
            }
            foreach (object sink in sinks)
            {
                method.Invoke(sink, args);
            }
        }
        
        /// <summary>
        /// Lays out a native object whose first field points to a vtable of the methods' function pointers.
        /// </summary>
        private System.IntPtr NativeObject(params System.Delegate[] methods)
        {
            System.IntPtr vtable = System.Runtime.InteropServices.Marshal.AllocHGlobal((System.IntPtr.Size * methods.Length));
            for (int index = 0; (index < methods.Length); index = (index + 1))
            {
                this.m_Methods.Add(methods[index]);
                System.Runtime.InteropServices.Marshal.WriteIntPtr(vtable, (System.IntPtr.Size * index), System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(methods[index]));
            }
            System.IntPtr instance = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.IntPtr.Size);
            System.Runtime.InteropServices.Marshal.WriteIntPtr(instance, vtable);
            return instance;
        }
        
        /// <summary>
        /// While either native object is referenced, a handle keeps this object, and so the
        /// delegates behind its function pointers, alive, as a COM object lives while it is referenced.
        /// </summary>
        private int AddRef(ref int references)
        {
            lock (this.m_Methods)
            {
                if (((this.m_ContainerReferences + this.m_ConnectionPointReferences) == 0))
                {
                    this.m_Self = System.Runtime.InteropServices.GCHandle.Alloc(this);
                }
                references = (references + 1);
                return references;
            }
        }
        
        private int Release(ref int references)
        {
            lock (this.m_Methods)
            {
                references = (references - 1);
                if (((this.m_ContainerReferences + this.m_ConnectionPointReferences) == 0))
                {
                    this.m_Self.Free();
                }
                return references;
            }
        }
        
        private int QueryInterface(System.IntPtr self, System.Guid iid, System.Guid supported, ref int references, out System.IntPtr result)
        {
            if (((iid != IID_IUnknown) 
                        && (iid != supported)))
            {
                result = System.IntPtr.Zero;
                return E_NOINTERFACE;
            }
            this.AddRef(ref references);
            result = self;
            return S_OK;
        }
        
        private int FindConnectionPoint(System.IntPtr self, ref System.Guid iid, out System.IntPtr result)
        {
            if ((iid != typeof(CMXMLXC11BF.__XMLCheck).GUID))
            {
                result = System.IntPtr.Zero;
                return CONNECT_E_NOCONNECTION;
            }
            this.AddRef(ref this.m_ConnectionPointReferences);
            result = this.m_ConnectionPoint;
            return S_OK;
        }
        
        private int Advise(System.IntPtr self, System.IntPtr sink, out int cookie)
        {
            lock (this.m_Sinks)
            {
                this.m_LastCookie = (this.m_LastCookie + 1);
                cookie = this.m_LastCookie;
                this.m_Sinks.Add(cookie, System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(sink));
            }
            return S_OK;
        }
        
        private int Unadvise(System.IntPtr self, int cookie)
        {
            lock (this.m_Sinks)
            {
                if (this.m_Sinks.Remove(cookie))
                {
                    return S_OK;
                }
            }
            return CONNECT_E_NOCONNECTION;
        }
    }
}
