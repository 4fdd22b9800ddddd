// Stand-in for the Ninject dependency-injection library (not served here): a small working kernel
// with the calls this repository makes (Bind<T>().To<U>() / ToConstant(v) / Named(n), Get<T>(),
// constructor injection through the constructor whose parameters the kernel can resolve).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    /// <summary>Resolves services from the bindings made on it.</summary>
    public interface IKernel
    {
        IBindingToSyntax<T> Bind<T>();
        T Get<T>();
        object Get(Type service);
    }

    /// <summary>Chooses what a binding resolves to.</summary>
    public interface IBindingToSyntax<T>
    {
        IBindingNamedSyntax To<TImplementation>() where TImplementation : T;
        IBindingNamedSyntax ToConstant(T value);
    }

    /// <summary>Names a binding; a constructor parameter of the same name prefers it.</summary>
    public interface IBindingNamedSyntax
    {
        void Named(string name);
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message) { }
    }

    /// <summary>Kernel with transient bindings, constants and implicit self-binding of concrete classes.</summary>
    public class StandardKernel : IKernel
    {
        private class Binding
        {
            public Func<StandardKernel, object> Create;
            public string Name;
        }

        private sealed class Binding<T> : Binding, IBindingToSyntax<T>, IBindingNamedSyntax
        {
            public IBindingNamedSyntax To<TImplementation>() where TImplementation : T
            {
                Create = k => k.Construct(typeof(TImplementation), 0);
                return this;
            }

            public IBindingNamedSyntax ToConstant(T value)
            {
                Create = k => value;
                return this;
            }

            public void Named(string name) => Name = name;
        }

        private readonly Dictionary<Type, List<Binding>> _bindings = new Dictionary<Type, List<Binding>>();

        public IBindingToSyntax<T> Bind<T>()
        {
            var binding = new Binding<T>();
            if (!_bindings.TryGetValue(typeof(T), out var list)) _bindings[typeof(T)] = list = new List<Binding>();
            list.Add(binding);
            return binding;
        }

        public T Get<T>() => (T)Get(typeof(T));

        public object Get(Type service)
        {
            if (TryResolve(service, null, 0, out var value)) return value;
            throw new ActivationException("Error activating " + service.Name + ": no matching bindings are available.");
        }

        private bool TryResolve(Type service, string name, int depth, out object value)
        {
            value = null;
            if (depth > 30) return false;
            if (_bindings.TryGetValue(service, out var list) && list.Count > 0)
            {
                // The last binding wins, except that a binding named like the parameter is preferred.
                var chosen = list.LastOrDefault(b => name != null && b.Name == name) ?? list.Last();
                value = chosen.Create(this);
                return true;
            }
            if (service.IsClass && !service.IsAbstract && service != typeof(string) && !service.IsArray)
            {
                value = Construct(service, depth);
                return value != null;
            }
            return false;
        }

        private object Construct(Type type, int depth)
        {
            // The constructor with the most parameters that can all be resolved is used.
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = ctor.GetParameters();
                var args = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length && ok; i++)
                {
                    ok = TryResolve(parameters[i].ParameterType, parameters[i].Name, depth + 1, out args[i]);
                }
                if (ok) return ctor.Invoke(args);
            }
            if (depth == 0) throw new ActivationException("Error activating " + type.Name + ": no constructor can be satisfied.");
            return null;
        }
    }
}
