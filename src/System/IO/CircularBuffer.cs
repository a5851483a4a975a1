using System;

namespace System.IO {

    /// <summary>
    /// Fixed-capacity ring: head marks the oldest slot, tail the next slot to write, and size never
    /// exceeds capacity.
    /// </summary>
    public class CircularBuffer<T> {

        private int capacity;
        private int size;
        private int head;
        private int tail;

        private T[] buffer;

        public CircularBuffer(int capacity) {
            // Zero capacity is accepted and only negative values throw.
            if (capacity < 0)
                throw new System.ArgumentException("capacity must be greater than or equal to zero.", "capacity");

            this.capacity = capacity;
            this.size = 0;
            this.head = 0;
            this.tail = 0;
            this.buffer = new T[capacity];
        }

        public int Size { get { return size; } }

        /// <summary>
        /// Only resets the indices; old items stay referenced in the array until overwritten.
        /// </summary>
        public void Clear() {
            size = 0;
            head = 0;
            tail = 0;
        }

        /// <summary>
        /// Storing the data in the array.
        /// If the array is full, we overwrite
        /// the oldest Put() value
        /// </summary>
        public void Put(T item) {
            buffer[tail] = item;
            tail++;
            if (tail == capacity) {
                tail = 0;
            }

            // A full ring has just overwritten its oldest item, so head moves on to the next
            // oldest one.
            if (size == capacity) {
                head++;
                if (head == capacity) {
                    head = 0;
                }
            }

            size++;
            if (size > capacity) {
                size = capacity;
            }
        }

        /// <summary>
        /// Convert circular buffer data to a new plain old array
        /// </summary>
        /// <returns></returns>
        public T[] ToArray() {
            T[] newArray = new T[size];
            int count = 0;
            int position = 0;

            // head > tail, or head == tail in a full ring, means the live region wraps past the
            // array end, so it is copied in two runs: head to end, then start up to tail.
            if (size > 0 && head >= tail) {
                position = head;
                // From head to the end of the array
                while (position < capacity) {
                    newArray[count] = buffer[position];
                    count++;
                    position++;
                }

                position = 0;
                // From the beginning of the array to the tail
                while (position < tail) {
                    newArray[count] = buffer[position];
                    count++;
                    position++;
                }
            }
            else {
                // Otherwise the items sit contiguously from head up to tail.
                position = head;
                while (position < tail) {
                    newArray[count] = buffer[position];
                    count++;
                    position++;
                }
            }

            return newArray;
        }
    }
}
