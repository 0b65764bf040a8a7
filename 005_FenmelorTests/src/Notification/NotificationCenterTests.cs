/*
 * Unit tests for NotificationCenter that drive its entity and custom notification streams through
 * filtered subscriptions, posts and history lookups. Each test gets a fresh center built from its
 * non-public constructor, a mocked IEntity whose validity the test can switch, and two handlers
 * that only bump shared counters. Every assertion follows its Post directly, so the tests rely on
 * handlers running synchronously inside Post. Subscriptions collected in _subscriptions are
 * disposed after each test. Some tests read a private history field through reflection to count
 * its entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Fenmelor.FrameworkExtensions;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Util.Tracing;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Notification
{
    [TestClass]
    public class NotificationCenterTests
    {
        /// <summary>
        /// Replaced in every TestInitialize, so subscriptions and history never carry over from one
        /// test to the next.
        /// </summary>
        private NotificationCenter _notificationCenter;
        /// <summary>
        /// Mock whose Valid getter reads _entityValid on each access, so setting that flag after a
        /// Post changes what the center sees from then on.
        /// </summary>
        private IEntity _entity;
        /// <summary>
        /// Reset to true before each test; tests set it to false to make _entity invalid after it
        /// has been posted.
        /// </summary>
        private bool _entityValid;
        private int _entityNotificationsReceived;
        private int _customNotificationsReceived;
        /// <summary>
        /// Disposables returned by Subscribe; DisposeSubscriptions disposes them and then clears
        /// the list.
        /// </summary>
        private List<IDisposable> _subscriptions;
        private Action<EntityNotification> _entityNotificationHandler;
        private Action<CustomNotification> _customNotificationHandler;

        [ClassInitialize]
        public static void RemoveTraceListener(TestContext context)
        {
            // On my machine the tests execute too thightly to see the trace
            // messages. This causes an exception of the debug process.
            // This is annoying when debugging the test bench.
            TraceListener defaultListener = null;
            // Stops at the first DefaultTraceListener found, so at most one listener is removed
            // for the whole test class.
            foreach (TraceListener listener in Debug.Listeners)
            {
                if (listener is DefaultTraceListener)
                {
                    defaultListener = listener;
                    break;
                }
            }
            Debug.Listeners.Remove(defaultListener);
        }

        [TestInitialize]
        public void CreateMockEnvironment()
        {
            // Built through reflection because the constructor is non-public; see
            // CreateNotificationCenter.
            _notificationCenter = CreateNotificationCenter();

            Func<bool> getValid = () => _entityValid;
            var entityMock = new Mock<IEntity>();
            // Returns(Func<bool>) makes Moq call the delegate on every read of Valid rather than
            // capturing the value once, which is what lets _entityValid act as a live switch.
            entityMock.SetupGet(e => e.Valid).Returns(getValid);
            _entity = entityMock.Object;

            _entityNotificationHandler = (EntityNotification notification) =>
            {
                _entityNotificationsReceived++;
            };

            _customNotificationHandler = (CustomNotification notification) =>
            {
                _customNotificationsReceived++;
            };

            // Set after the handlers are built, because the handlers only read these counters when
            // they run, never when they are created.
            _entityValid = true;
            _entityNotificationsReceived = 0;
            _customNotificationsReceived = 0;

            _subscriptions = new List<IDisposable>();
        }

        [TestCleanup]
        public void DisposeSubscriptions()
        {
            // Disposing ends each subscription, so no handler stays attached past the test that
            // added it.
            foreach (var disposable in _subscriptions)
            {
                disposable.Dispose();
            }
            _subscriptions.Clear();
        }


        [TestMethod, Owner("JD")]
        public void EntityNotificationTest()
        {
            var teacherMock = new Mock<ITTTeacher>();
            teacherMock.Setup(t => t.Valid).Returns(true);
            var teacher = teacherMock.Object;

            // Four type filters receive the same handler. Posting one teacher must reach 3 of
            // them, so exactly one of the four filters has to reject the teacher.
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(ITTTeacher)).Subscribe(_entityNotificationHandler));
            // teacher.GetType() is the runtime proxy class Moq generated, not ITTTeacher, so this
            // filter checks matching on a concrete type.
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(teacher.GetType()).Subscribe(_entityNotificationHandler));
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(IEntity)).Subscribe(_entityNotificationHandler));
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(ITTSchedulingUnit)).Subscribe(_entityNotificationHandler));

            // The one-argument Post is used, so this test does not depend on which CausingAction
            // is recorded.
            _notificationCenter.EntityNotifications.Post(teacher);

            Assert.AreEqual(3, _entityNotificationsReceived, "Did not get all notifications.");

        }

        [TestMethod, Owner("JD")]
        public void EntityHistoryInterfaceTypeTest()
        {
            var teacherMock = new Mock<ITTTeacher>();
            teacherMock.Setup(t => t.Valid).Returns(true);
            var teacher = teacherMock.Object;

            _notificationCenter.EntityNotifications.Post(teacher, CausingAction.New);
            // The lookup asks for the interface type, not the proxy class, so history matching
            // must include interfaces the posted entity implements.
            EntityNotification latest = _notificationCenter.GetLatestEntityNotification(typeof(ITTTeacher), CausingAction.New);

            Assert.IsNotNull(latest, "Did not find the notificaiton in the history.");
            Assert.AreEqual(teacher, latest.Entity, "Notification contains wrong teacher.");
        }

        [TestMethod, Owner("JD")]
        public void EntityHistoryTypeHierachyTest()
        {
            var teacherMock = new Mock<ITTTeacher>();
            teacherMock.Setup(t => t.Valid).Returns(true);
            var teacher = teacherMock.Object;

            var entityMock = new Mock<IEntity>();
            entityMock.Setup(t => t.Valid).Returns(true);
            var entity = entityMock.Object;

            // Posting order is the point of this test. First the plain entity, then the teacher:
            // the latest IEntity entry is the teacher, while the ITTTeacher lookup can only ever
            // return the teacher.
            _notificationCenter.EntityNotifications.Post(entity, CausingAction.New);
            _notificationCenter.EntityNotifications.Post(teacher, CausingAction.New);

            EntityNotification tLatest = _notificationCenter.GetLatestEntityNotification(typeof(ITTTeacher), CausingAction.New);
            EntityNotification eLatest = _notificationCenter.GetLatestEntityNotification(typeof(IEntity), CausingAction.New);

            Assert.IsNotNull(tLatest, "Did not find a notificaiton in the history.");
            Assert.IsNotNull(eLatest, "Did not find a notificaiton in the history.");
            Assert.AreSame(teacher, tLatest.Entity, "Notification contains wrong entity.");
            Assert.AreSame(teacher, eLatest.Entity, "Notification contains wrong entity.");
            Assert.AreNotSame(entity, eLatest.Entity, "Notification contains wrong entity.");

            // Order reversed: teacher, then entity. The IEntity lookup now yields the plain
            // entity, and the ITTTeacher lookup still yields the teacher because the plain mock
            // does not implement ITTTeacher.
            _notificationCenter.EntityNotifications.Post(teacher, CausingAction.New);
            _notificationCenter.EntityNotifications.Post(entity, CausingAction.New);

            tLatest = _notificationCenter.GetLatestEntityNotification(typeof(ITTTeacher), CausingAction.New);
            eLatest = _notificationCenter.GetLatestEntityNotification(typeof(IEntity), CausingAction.New);

            Assert.AreSame(teacher, tLatest.Entity, "Notification contains wrong entity.");
            Assert.AreSame(entity, eLatest.Entity, "Notification contains wrong entity.");
            Assert.AreNotSame(teacher, eLatest.Entity, "Notification contains wrong entity.");
        }

        /// <summary>
        /// Local types with no Moq proxy involved: one shared interface and two concrete classes,
        /// to test matching on both the interface and the exact class.
        /// </summary>
        interface IPresident {}
        class Nixon : IPresident, IEntity { public bool Valid { get { return true; } } }
        class Clinton : IPresident, IEntity { public bool Valid { get { return true; } } }

        [TestMethod, Owner("JD")]
        public void ConcreteTypeSubscriptionTest()
        {
            int presidents = 0;
            int clintons = 0;
            int nixons = 0;
            // These subscriptions are not added to _subscriptions; they end with the center that
            // TestInitialize replaces before the next test.
            _notificationCenter.EntityNotifications
                .WithType(typeof(IPresident))
                .Subscribe((EntityNotification n) => { presidents++; });

            _notificationCenter.EntityNotifications
                .WithType(typeof(Clinton))
                .Subscribe((EntityNotification n) => { clintons++; });

            _notificationCenter.EntityNotifications
                .WithType(typeof(Nixon))
                .Subscribe((EntityNotification n) => { nixons++; });

            // Two posts: the IPresident filter should fire for both, and each class filter only
            // for its own instance, giving counts of 2, 1 and 1.
            _notificationCenter.EntityNotifications.Post(new Clinton(), CausingAction.Activated);
            _notificationCenter.EntityNotifications.Post(new Nixon(), CausingAction.Activated);

            Assert.AreEqual(2, presidents, "Two presidents should have been activated.");
            Assert.AreEqual(1, clintons, "One `Clinton` should have been activated");
            Assert.AreEqual(1, nixons, "One `Nixon` should have been activated");

            EntityNotification nLatest = _notificationCenter.GetLatestEntityNotification(typeof(Nixon), CausingAction.Activated);
            EntityNotification cLatest = _notificationCenter.GetLatestEntityNotification(typeof(Clinton), CausingAction.Activated);
            // Nixon was posted after Clinton, so the latest IPresident entry under Activated is
            // expected to hold the Nixon instance.
            EntityNotification pLatest = _notificationCenter.GetLatestEntityNotification(typeof(IPresident), CausingAction.Activated);

            Assert.IsNotNull(nLatest, "Could not find the `Nixon` notification");
            Assert.IsNotNull(cLatest, "Could not find the `Clinton` notification");
            Assert.IsNotNull(pLatest, "Could not find a `President` notification");
            Assert.IsInstanceOfType(nLatest.Entity, typeof(Nixon), "The `Nixon` notification should hold a `Nixon` entity");
            Assert.IsInstanceOfType(cLatest.Entity, typeof(Clinton), "The `Clinton` notification should hold a `Clinton` entity");
            Assert.IsInstanceOfType(pLatest.Entity, typeof(Nixon), "The `President` notification should hold a `Nixon` entity");
        }

        [TestMethod, Owner("JD")]
        public void SelectEntityTest()
        {
            string name = "IAmATeacher";
            var teacherMock = new Mock<ITTTeacher>();
            teacherMock.SetupGet(t => t.Name).Returns(name);
            teacherMock.SetupGet(t => t.Valid).Returns(true);
            var teacher = teacherMock.Object;

            // SelectEntities<ITTTeacher> turns the stream of notifications into a stream of
            // entities, so the handler receives the teacher itself. The Assert inside the handler
            // runs during Post.
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(ITTTeacher)).SelectEntities<ITTTeacher>().Subscribe((ITTTeacher t) =>
            {
                Assert.AreEqual(name, t.Name, "Teacher's name does not match.");
                _entityNotificationsReceived++;
            }));

            _notificationCenter.EntityNotifications.Post(teacher, CausingAction.New);
            
            // A count of 1 confirms the handler actually ran; otherwise the name assertion inside
            // it would never have been checked.
            Assert.AreEqual(1, _entityNotificationsReceived, "Did not receive the notification");

        }

        [TestMethod, Owner("JD")]
        public void CustomNotificationTest()
        {
            string notificationName = "UNNAMED1";
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithName(notificationName).Subscribe(_customNotificationHandler));

            // Both Post overloads, the name-only one and the one with an action and a null third
            // argument, are expected to pass the WithName filter, giving a count of 2.
            _notificationCenter.CustomNotifications.Post(notificationName);
            _notificationCenter.CustomNotifications.Post(notificationName, CausingAction.New, null);

            Assert.AreEqual(2, _customNotificationsReceived, "Did not get all notifications.");
        }

        [TestMethod, Owner("JD")]
        public void NotificationHandlerSurvivingGCTest()
        {
            string notificationName = "UNNAMED1";
            // The handler lambda is written inline and kept in no field of the test, so whether it
            // survives depends on how the center holds its subscriptions.
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithName(notificationName).Subscribe((CustomNotification x) =>
            {
                _customNotificationsReceived++;
            }));

            _notificationCenter.CustomNotifications.Post(notificationName);
            Assert.AreEqual(1, _customNotificationsReceived, "Did not get the custom notification.");

            // Forces a collection between the two posts; if the center kept the handler only
            // weakly, the second Post would find nothing to deliver to.
            GC.Collect();

            _notificationCenter.CustomNotifications.Post(notificationName);
            Assert.AreEqual(2, _customNotificationsReceived, "The custom notification handler did not survive the GC.");
        }

        [TestMethod, Owner("JD")]
        public void InvalidObjectContextTest()
        {
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(IEntity)).Subscribe(_entityNotificationHandler));

            // The one-argument Post, with _entity valid, is delivered to the IEntity filter.
            _notificationCenter.EntityNotifications.Post(_entity);
            Assert.AreEqual(1, _entityNotificationsReceived, "Should have received notification.");

            // once the object is invalid no notification should be received
            _entityValid = false;
            _notificationCenter.EntityNotifications.Post(_entity);
            Assert.AreEqual(1, _entityNotificationsReceived, "Should not have received notification.");
        }

        [TestMethod, Owner("JD")]
        public void InvalidObjectContextInHistoryTest()
        {
            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(IEntity)).Subscribe(_entityNotificationHandler));

            _notificationCenter.EntityNotifications.Post(_entity);
            Assert.AreEqual(1, _entityNotificationsReceived, "Did not get a notification.");

            // as long as it is valid the notification should be present
            Assert.IsNotNull(_notificationCenter.GetLatestEntityNotification(_entity.GetType(), default(CausingAction)));

            // invalid object should not have a notification in the history
            _entityValid = false;
            Assert.IsNull(_notificationCenter.GetLatestEntityNotification(_entity.GetType(), default(CausingAction)));
        }

        [TestMethod]
        public void RepostedEntityKeepsOneHistoryEntryTest()
        {
            var teacherMock = new Mock<ITTTeacher>();
            teacherMock.Setup(t => t.Valid).Returns(true);

            // Three rounds of two posts make 6 posts of 2 distinct entities under the same action,
            // all for one history check.
            for (int i = 0; i < 3; i++)
            {
                _notificationCenter.EntityNotifications.Post(teacherMock.Object, CausingAction.Selected);
                _notificationCenter.EntityNotifications.Post(_entity, CausingAction.Selected);
            }

            // Reads the private _entityNotificationHistory field as an IDictionary just to count
            // entries; the name must match the field in NotificationCenter, or GetField returns
            // null.
            var history = (System.Collections.IDictionary)typeof(NotificationCenter).GetField("_entityNotificationHistory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_notificationCenter);
            // 6 posts of 2 entities leave 2 entries, so reposting an entity replaces its entry
            // instead of adding another.
            Assert.AreEqual(2, history.Count, "Reposts of one entity should replace its entry.");

            // Once the latest entity is invalid, the lookup still falls back to the teacher.
            _entityValid = false;
            Assert.AreSame(teacherMock.Object, _notificationCenter.GetLatestEntityNotification(typeof(IEntity), CausingAction.Selected).Entity);
        }

        [TestMethod, Owner("JD")]
        public void OrderOfNotificationsTest()
        {
            string customNotificationName = "MyCustomNotification";
            // This handler posts a custom notification while it is still running and then asserts
            // that the custom counter is still 0. That only holds if a Post made during delivery
            // is queued until the outer handler returns.
            Action<EntityNotification> entityNotificationHandler = (EntityNotification x) =>
            {
                _entityNotificationsReceived++;
                //  posting a custom notification should be treated as one within the entity notification
                _notificationCenter.CustomNotifications.Post(customNotificationName);

                // thus this notification should not have arrived when this handler is executed
                Assert.AreEqual(0, _customNotificationsReceived, "Custom notification was processed too early.");
            };

            _subscriptions.Add(_notificationCenter.EntityNotifications.WithType(typeof(IEntity)).Subscribe(entityNotificationHandler));
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithName(customNotificationName).Subscribe(_customNotificationHandler));

            _notificationCenter.EntityNotifications.Post(_entity);

            // After the outer Post returns, the queued custom notification has been delivered, so
            // both counters read 1.
            Assert.AreEqual(1, _entityNotificationsReceived, "No entity notification received.");
            Assert.AreEqual(1, _customNotificationsReceived, "No custom notification received.");
        }

        [TestMethod]
        public void ThrowingHandlerDoesNotStopLaterNotificationsTest()
        {
            // One handler always throws; the test checks that the exception reaches the caller of
            // Post and that the center keeps delivering afterwards.
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithName("Failing").Subscribe((CustomNotification n) => { throw new InvalidOperationException(); }));
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithName("Counted").Subscribe(_customNotificationHandler));

            // ThrowsExactly fails if the exception type is a subclass or a wrapper, so Post must
            // let the handler's own InvalidOperationException through unchanged.
            Assert.ThrowsExactly<InvalidOperationException>(() => _notificationCenter.CustomNotifications.Post("Failing"));
            // Posted after the failure above; a count of 1 shows delivery still works for other
            // names.
            _notificationCenter.CustomNotifications.Post("Counted");

            Assert.AreEqual(1, _customNotificationsReceived, "A later notification was not delivered.");
        }

        [TestMethod, Owner("JD")]
        public void WithoutSenderTest()
        {
            // A plain object used only by reference as the sender to exclude.
            object sender = new object();

            // Rx-handler for custom notification
            _subscriptions.Add(_notificationCenter.CustomNotifications.WithoutSender(sender).Subscribe(_customNotificationHandler));

            // handler should accept notification
            _notificationCenter.CustomNotifications.Post("Some notification", null);
            Assert.AreEqual(1, _customNotificationsReceived, "Should have received a notification.");

            // handler should refuse to deliver notification
            _notificationCenter.CustomNotifications.Post("Some notification", sender);
            // Same name, but with the excluded sender, so WithoutSender drops it and the count
            // stays at 1.
            Assert.AreEqual(1, _customNotificationsReceived, "Should not have received a notification.");
        }

        /// <summary>
        /// Finds the parameterless non-public instance constructor with empty type and argument
        /// arrays and calls it, giving each test a center with no history and no subscriptions.
        /// </summary>
        private NotificationCenter CreateNotificationCenter()
        {
            Type[] types = { };
            object[] args = { };
            ConstructorInfo constructor = typeof(NotificationCenter).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, types, null);
            return (NotificationCenter)constructor.Invoke(args);
        }
    }
}
