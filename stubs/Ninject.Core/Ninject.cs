// Stand-in for Ninject 1.x (Ninject.Core, Ninject.Conditions, Ninject.Core.Parameters): a small
// container with the members the program calls. Modules bind a service to an implementation,
// optionally only when a context variable passed to Get has a given value; such a binding wins
// over the plain one. A class marked [Singleton] is built once; an unbound concrete class is built
// by its public constructor; properties marked [Inject] are filled after construction.
using System;
using System.Collections.Generic;
using System.Reflection;
using Ninject.Conditions;
using Ninject.Core.Parameters;

namespace Ninject.Core
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SingletonAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Constructor)]
    public sealed class InjectAttribute : Attribute
    {
    }

    public interface IModule
    {
        void Load();
    }

    public interface IKernel
    {
        T Get<T>();
        T Get<T>(IParameterCollection parameters);
    }

    /// <summary>One service bound to an implementation, with the condition it applies under.</summary>
    public class Binding
    {
        internal Binding(Type service)
        {
            Service = service;
        }

        internal Type Service { get; private set; }
        internal Type Implementation { get; private set; }
        internal ICondition Condition { get; private set; }

        public Binding To<TImplementation>()
        {
            Implementation = typeof(TImplementation);
            return this;
        }

        public void Only(ICondition condition)
        {
            Condition = condition;
        }
    }

    public abstract class StandardModule : IModule
    {
        private readonly List<Binding> bindings = new List<Binding>();

        internal List<Binding> Bindings
        {
            get { return bindings; }
        }

        public abstract void Load();

        public Binding Bind<TService>()
        {
            Binding binding = new Binding(typeof(TService));
            bindings.Add(binding);
            return binding;
        }
    }

    public class StandardKernel : IKernel
    {
        private readonly List<Binding> bindings = new List<Binding>();
        private readonly Dictionary<Type, object> singletons = new Dictionary<Type, object>();

        public StandardKernel(params StandardModule[] modules)
        {
            foreach (StandardModule module in modules)
            {
                module.Load();
                bindings.AddRange(module.Bindings);
            }
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T), new ParameterCollection());
        }

        public T Get<T>(IParameterCollection parameters)
        {
            return (T)Get(typeof(T), parameters);
        }

        private object Get(Type service, IParameterCollection parameters)
        {
            Binding plain = null;
            Binding conditional = null;
            foreach (Binding binding in bindings)
            {
                if (binding.Service != service)
                {
                    continue;
                }
                if (binding.Condition == null)
                {
                    plain = plain ?? binding;
                }
                else if (conditional == null && binding.Condition.Matches(parameters))
                {
                    conditional = binding;
                }
            }
            Binding chosen = conditional ?? plain;
            Type implementation = chosen != null ? chosen.Implementation : service;
            if (implementation.IsAbstract || implementation.IsInterface)
            {
                throw new InvalidOperationException("No binding for " + service.FullName + ".");
            }
            bool singleton = implementation.IsDefined(typeof(SingletonAttribute), true);
            object instance;
            if (singleton && singletons.TryGetValue(implementation, out instance))
            {
                return instance;
            }
            instance = Create(implementation);
            if (singleton)
            {
                singletons[implementation] = instance;
            }
            return instance;
        }

        private object Create(Type implementation)
        {
            // Constructor choice ignores [Inject] in this stub: it always takes the public
            // constructor with the fewest parameters (the first one found on a tie). Ninject 1.x
            // instead builds through a constructor marked [Inject] when the class has one.
            ConstructorInfo constructor = implementation.GetConstructors()[0];
            foreach (ConstructorInfo candidate in implementation.GetConstructors())
            {
                if (candidate.GetParameters().Length < constructor.GetParameters().Length)
                {
                    constructor = candidate;
                }
            }
            List<object> arguments = new List<object>();
            foreach (ParameterInfo parameter in constructor.GetParameters())
            {
                arguments.Add(Get(parameter.ParameterType, new ParameterCollection()));
            }
            object instance = constructor.Invoke(arguments.ToArray());
            foreach (PropertyInfo property in implementation.GetProperties())
            {
                if (property.CanWrite && property.IsDefined(typeof(InjectAttribute), true))
                {
                    property.SetValue(instance, Get(property.PropertyType, new ParameterCollection()), null);
                }
            }
            return instance;
        }
    }
}

namespace Ninject.Core.Parameters
{
    public interface IParameter
    {
        string Name { get; }
    }

    public interface IParameterCollection
    {
        void Add(IParameter parameter);
        IEnumerable<IParameter> Items { get; }
    }

    public class ParameterCollection : IParameterCollection
    {
        private readonly List<IParameter> items = new List<IParameter>();

        public void Add(IParameter parameter)
        {
            items.Add(parameter);
        }

        public IEnumerable<IParameter> Items
        {
            get { return items; }
        }
    }

    /// <summary>A named value in the context of one request.</summary>
    public class VariableParameter : IParameter
    {
        public VariableParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }
}

namespace Ninject.Conditions
{
    public interface ICondition
    {
        bool Matches(IParameterCollection parameters);
    }

    public static class When
    {
        public static ContextCondition Context
        {
            get { return new ContextCondition(); }
        }
    }

    public class ContextCondition
    {
        public VariableCondition Variable(string name)
        {
            return new VariableCondition(name);
        }
    }

    /// <summary>Matches when the request carries the named variable with the given value.</summary>
    public class VariableCondition
    {
        private readonly string name;

        internal VariableCondition(string name)
        {
            this.name = name;
        }

        public ICondition EqualTo(object value)
        {
            return new EqualCondition(name, value);
        }

        private class EqualCondition : ICondition
        {
            private readonly string name;
            private readonly object value;

            public EqualCondition(string name, object value)
            {
                this.name = name;
                this.value = value;
            }

            public bool Matches(IParameterCollection parameters)
            {
                foreach (IParameter parameter in parameters.Items)
                {
                    VariableParameter variable = parameter as VariableParameter;
                    if (variable != null && variable.Name == name && Equals(variable.Value, value))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
