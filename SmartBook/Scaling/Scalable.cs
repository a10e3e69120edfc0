/*
 * Binds one property of an AvaloniaObject to an internal Subject at Animation priority, so values
 * pushed through SetValue take precedence over local values and styles. Derived classes work out
 * the value in ApplyScaling and push it with SetValue. The binding is made once: the
 * three-argument constructor binds straight away, while the parameterless one needs a later
 * Initialize call before pushed values can reach any property. Dispose ends the binding.
 */
using System;
using System.Reactive.Subjects;
using Avalonia;
using Avalonia.Data;

namespace SmartBook.Scaling
{
    /// <summary>
    /// Base class for scalable properties.
    /// </summary>
    /// <typeparam name="T"><see cref="Type"/> of the <see cref="AvaloniaProperty{T}"/> to be
    /// adapted.</typeparam>
    public abstract class Scalable<T> : IScalable, IDisposable
    {
        /// <summary>
        /// A Subject keeps no values for later subscribers, so anything pushed before Initialize
        /// binds it is dropped.
        /// </summary>
        private readonly Subject<T> source = new();
        private IDisposable subscription;
        private bool isInitialized;

        /// <summary>
        /// The default value that is stored in code, XAML, or wherever it is supplied. If there is
        /// some other place giving this property a value, e.g., a style, that value is stored in a
        /// binding trace while this default value is used for the actual binding.
        /// </summary>
        public T DefaultValue { get; set; }

        /// <inheritdoc />
        private protected Scalable()
        {
        }

        /// <inheritdoc />
        private protected Scalable(AvaloniaObject avaloniaObject, AvaloniaProperty<T> avaloniaProperty,
            T defaultValue)
        {
            // Initialize is virtual, so an override runs here before the derived constructor's
            // body has run.
            Initialize(avaloniaObject, avaloniaProperty, defaultValue);
            this.isInitialized = true;
        }

        public virtual void Initialize(AvaloniaObject avaloniaObject, AvaloniaProperty<T> avaloniaProperty,
            T defaultValue)
        {
            // Later calls leave the first binding and DefaultValue unchanged and ignore their
            // arguments.
            if (!this.isInitialized)
            {
                this.subscription = avaloniaObject.Bind<T>(avaloniaProperty,
                    this.source, BindingPriority.Animation);
                this.DefaultValue = defaultValue;
                this.isInitialized = true;
            }
        }

        /// <summary>
        /// Abstract method to be implemented by derived classes that will handle how scaling is
        /// done for each property.
        /// </summary>
        /// <param name="scalingFactor">Scaling factor.</param>
        public abstract void ApplyScaling(double scalingFactor);

        /// <summary>
        /// Disposes the binding subscription.
        /// </summary>
        public void Dispose()
        {
            this.subscription.Dispose();
        }

        /// <summary>
        /// Pushes a value to the avalonia object property
        /// </summary>
        /// <param name="value">New value of class.</param>
        private protected void SetValue(T value)
        {
            // OnNext delivers the value synchronously to the binding made in Initialize.
            this.source.OnNext(value);
        }
    }
}
