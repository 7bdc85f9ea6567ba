/*
 * Contract applying a timeline to a skeleton between lastTime and time, weighted by alpha.
 */
namespace Spine {
	public interface Timeline {
		void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha);
	}
}
