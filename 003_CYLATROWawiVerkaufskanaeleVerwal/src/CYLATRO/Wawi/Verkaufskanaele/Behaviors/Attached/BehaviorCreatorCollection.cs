/*
 * Holds the behavior creators assigned through the attached Behaviors property of
 * BehaviorInStyleAttacher.
 */
using System.Collections.ObjectModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;

public class BehaviorCreatorCollection: Collection<IBehaviorCreator>
{
}
