/*
 * Hands out objects of T from a fixed ring when ParameterPool.IsObjectBuffer is set, and new
 * instances otherwise. The ring is built lazily: obtain on a null array catches the
 * NullReferenceException, builds the array, resets index and retries. The slot is index %
 * objectNumber, read after an atomic increment. With 3 objects, the first calls get slots 1, 2, 0
 * and 1, and recycle steps index back by one.
 */
using System;
using System.Threading;

namespace FenroRa
{

    public class ObjectBuffer<T> where T : new()
    {
        private T[] objects;
        private readonly int objectNumber;
        private int index;

        public ObjectBuffer(int number)
        {
            objectNumber = number;
        }

        private void clear()
        {
            objects = null;
        }

        private void initObjectArray()
        {
            if (!ParameterPool.IsObjectBuffer)
            {
                return;
            }
            Interlocked.Exchange(ref index, 0);
            objects = new T[objectNumber];
            try
            {
                for (int i = 0; i < objectNumber; i++)
                {
                    objects[i] = new T();
                }

            }
            catch (Exception) { }
        }

        public void recycle()
        {
            if (!ParameterPool.IsObjectBuffer)
            {
                return;
            }
            Interlocked.Decrement(ref index);
        }

        public T obtain()
        {
            if (!ParameterPool.IsObjectBuffer)
            {
                return new T();
            }
            try
            {
                Interlocked.Increment(ref index);
                return objects[index % objectNumber];
            }
            catch (NullReferenceException)
            {
                initObjectArray();
                return obtain();
            }
        }
    }
}
