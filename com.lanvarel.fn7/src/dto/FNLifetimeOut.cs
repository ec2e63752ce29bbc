/*
 * Holds the reply of command 0x65 in 5 bytes: an FNDate followed by two single-byte registration
 * counters. The date object is absent after the empty constructor, so both the date getter and the
 * date setter create an FNDate on demand before using it.
 */
using System;
using com.lanvarel.serialization;

namespace com.lanvarel.fn7.dto
{
    // Объект-контейнер для хранения выходных данных команды 0х65
    [StructLayout(Size = Size, IsLittleEndian = true)]
    public class FNLifetimeOut
    {
        public const int Size = 5;

        /// <summary>
        /// The two counters take 2 of the declared 5 bytes, which leaves 3 for this FNDate.
        /// </summary>
        [Order(O = 0)] private FNDate _lifetime;
        [Order(O = 1)] private byte _regLeft;
        [Order(O = 2)] private byte _regMade;

        public FNLifetimeOut(DateTime time, byte registrationsLeft, byte registrationsMade)
        {
            _lifetime = new FNDate(time);
            _regLeft = registrationsLeft;
            _regMade = registrationsMade;
        }

        // Пустой конструктор для десериализации
        public FNLifetimeOut()
        {
        }

        public DateTime GetLifetime()
        {
            // Without this check, an object built by the empty constructor would throw
            // NullReferenceException here. In that case the getter returns whatever a default
            // FNDate yields.
            if (_lifetime == null)
                _lifetime = new FNDate();
            return _lifetime.GetValue();
        }

        public byte GetRegistrationsLeft()
        {
            return _regLeft;
        }

        public byte GetRegistrationsMade()
        {
            return _regMade;
        }

        internal void SetLifetime(DateTime lifetime)
        {
            if (_lifetime == null)
                _lifetime = new FNDate();
            _lifetime.SetValue(lifetime);
        }

        internal void SetRegistrationsLeft(byte regLeft)
        {
            _regLeft = regLeft;
        }

        internal void SetRegistrationsMade(byte regMade)
        {
            _regMade = regMade;
        }
    }
}
