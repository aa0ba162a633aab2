/*
 * Fixed-capacity FIFO built on a Queue: once it is full, each Add discards the oldest item first,
 * so Count never exceeds capacity.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CircularBuffer<T> {
	private Queue<T> queue;
	private int capacity;

	public CircularBuffer(int capacity) {
		queue = new Queue<T>(capacity);
		this.capacity = capacity;
	}

	public void Add(T obj) {
		// With capacity 100, the 101st Add drops item 1 and keeps items 2 to 101.
		if (queue.Count == capacity) {
			queue.Dequeue();
			queue.Enqueue(obj);
		} else {
			queue.Enqueue(obj);
		}
	}

	public T Read() {
		return queue.Dequeue();
	}

	public void Clear() {
		queue.Clear();
	}

	public T Peek() {
		return queue.Peek();
	}

	public T[] ToArray() {
		return queue.ToArray();
	}

	public int Count {
    	get { return queue.Count; }
	}
}
