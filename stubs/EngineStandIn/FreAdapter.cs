// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds the FREngine
// flavour: a thin adapter that lets the shared core (the classes implementing the CREngine
// interfaces) serve the FREngine interfaces.
//
// Why an adapter rather than classes: the FREngine interfaces are declared inside the
// RemoteScanning assembly, and their signatures use types declared there as embedded interop
// types ([TypeIdentifier]: ImageFileFormatEnum, RotationTypeEnum, PhotoProcessingModeEnum,
// IScanSources, IScanSource, ...). The C# compiler does not let another assembly name such types
// (error CS1748), so no class outside RemoteScanning can implement FREngine.IImage, IEngine,
// ImageDocument, IScanManager and the rest. A transparent proxy can: it casts to any FREngine
// interface whose CREngine counterpart the core object implements, and forwards each call to the
// member of the same name there, turning enum values into the other flavour's by name and
// wrapping the objects it returns.

using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace EngineStandIn
{
    /// <summary>
    /// Implemented by core objects whose FREngine members differ from their CREngine ones in
    /// value (the scan source's status and capabilities, the scan settings' enums) or in their
    /// argument types (BeginScan's callback).
    /// </summary>
    internal interface IFreMembers
    {
        /// <summary>Handles the FREngine member itself and returns true, or returns false to forward it.</summary>
        bool TryInvoke(MethodInfo member, object[] args, out object result);
    }

    internal sealed class FreAdapter : RealProxy, IRemotingTypeInfo
    {
        private static readonly Assembly FreAssembly = typeof(FREngine.IScanCallback).Assembly;
        private static readonly Assembly CreAssembly = typeof(CREngine.IEngine).Assembly;

        private readonly object _core;

        private FreAdapter(object core)
            : base(typeof(MarshalByRefObject))
        {
            _core = core;
        }

        /// <summary>The FREngine face of a core object (null stays null).</summary>
        public static object Wrap(object core)
        {
            return core == null ? null : new FreAdapter(core).GetTransparentProxy();
        }

        /// <summary>The core object behind an FREngine face, or the object itself.</summary>
        public static object Unwrap(object o)
        {
            return o != null && RemotingServices.IsTransparentProxy(o) && RemotingServices.GetRealProxy(o) is FreAdapter adapter ? adapter._core : o;
        }

        /// <summary>An FREngine type by name, e.g. "ScanColorModeEnum".</summary>
        public static Type FreType(string name)
        {
            return FreAssembly.GetType("FREngine." + name, throwOnError: true);
        }

        private static bool IsFre(Type t) => t != null && t.Assembly == FreAssembly && t.Namespace == "FREngine";

        /// <summary>The CREngine interface that plays the part of an FREngine interface.</summary>
        private static Type CreCounterpart(Type freType)
        {
            string name = freType.Name;
            switch (name)
            {
                case "FRDocument": name = "CRDocument"; break;
                case "FRPages": name = "CRPages"; break;
                case "FRPage": name = "CRPage"; break;
                case "ImageModification": name = "IImageModification"; break;
            }
            return CreAssembly.GetType("CREngine." + name, throwOnError: false);
        }

        string IRemotingTypeInfo.TypeName
        {
            get => _core.GetType().FullName;
            set { }
        }

        bool IRemotingTypeInfo.CanCastTo(Type fromType, object o)
        {
            // Not to the CREngine interfaces: this object is of the FREngine flavour only
            // (AppContext.SetEngine, for one, tells the flavours apart by a cast).
            if (fromType.Assembly == CreAssembly || fromType.Assembly == typeof(FreAdapter).Assembly) return false;
            if (!IsFre(fromType)) return fromType.IsInstanceOfType(_core);
            if (!fromType.IsInterface) return false;
            Type cre = CreCounterpart(fromType);
            return cre != null && cre.IsInstanceOfType(_core);
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                return new ReturnMessage(Call((MethodInfo)call.MethodBase, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        private object Call(MethodInfo member, object[] args)
        {
            if (member.Name == "GetEnumerator" && args.Length == 0 && _core is IEnumerable items)
            {
                return new WrappingEnumerator(items.GetEnumerator());
            }
            if (!IsFre(member.DeclaringType))
            {
                return member.Invoke(_core, args.Select(Unwrap).ToArray());
            }
            if (_core is IFreMembers own && own.TryInvoke(member, args, out object result))
            {
                return ToFre(result, member.ReturnType);
            }

            MethodInfo target = FindCoreMember(member);
            ParameterInfo[] parameters = target.GetParameters();
            var coreArgs = new object[args.Length];
            for (int i = 0; i < args.Length; i++) coreArgs[i] = ToCore(args[i], parameters[i].ParameterType);
            return ToFre(target.Invoke(_core, coreArgs), member.ReturnType);
        }

        private MethodInfo FindCoreMember(MethodInfo member)
        {
            Type cre = CreCounterpart(member.DeclaringType)
                ?? throw new NotSupportedException($"FREngine.{member.DeclaringType.Name} has no counterpart in the stand-in engine.");
            string name = member.Name.Replace("FRDocument", "CRDocument");
            int count = member.GetParameters().Length;
            MethodInfo found = new[] { cre }.Concat(cre.GetInterfaces())
                .SelectMany(t => t.GetMethods())
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);
            if (found == null || !found.DeclaringType.IsInstanceOfType(_core))
                throw new NotSupportedException($"FREngine.{member.DeclaringType.Name}.{member.Name} is not supported by the stand-in engine.");
            return found;
        }

        private static object ToCore(object value, Type coreType)
        {
            if (value is Enum && coreType.IsEnum && value.GetType() != coreType) return ConvertEnum(value, coreType);
            return Unwrap(value);
        }

        private static object ToFre(object value, Type freType)
        {
            if (value == null || freType == typeof(void)) return null;
            if (freType.IsEnum) return freType.IsInstanceOfType(value) ? value : ConvertEnum(value, freType);
            if (value is IEnumerator items && !(value is MarshalByRefObject)) return new WrappingEnumerator(items);
            return value.GetType().Assembly == typeof(FreAdapter).Assembly ? Wrap(value) : value;
        }

        private static object ConvertEnum(object value, Type enumType)
        {
            string name = Enum.GetName(value.GetType(), value);
            if (name == null || !Enum.IsDefined(enumType, name))
                throw new NotSupportedException($"{value.GetType().FullName} value {value} has no counterpart in {enumType.FullName}.");
            return Enum.Parse(enumType, name);
        }

        /// <summary>Enumerates a core collection as FREngine objects.</summary>
        private sealed class WrappingEnumerator : IEnumerator
        {
            private readonly IEnumerator _inner;

            public WrappingEnumerator(IEnumerator inner)
            {
                _inner = inner;
            }

            public object Current => ToFre(_inner.Current, typeof(object));

            public bool MoveNext() => _inner.MoveNext();

            public void Reset() => _inner.Reset();
        }
    }
}
