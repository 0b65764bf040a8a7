/*
 * Creates Moq mocks of ITTTimeGrid. Create copies the fixture's id and slot list into setups and
 * makes the grid report itself valid; CreateStandardGrid builds a fixed 44-slot week and passes it
 * through Create. Callers get the Mock object, so they can add further setups before using
 * mock.Object.
 */
namespace Fenmelor.Tests.Mocks.Entity
{
    using Moq;

    using Fenmelor.Model.Timetabling;
    using Fenmelor.Tests.Mocks.Data;
    using NodaTime;
    using Fenmelor.FrameworkExtensions.Time;

    public static class TTTimeGridMock 
    {
        /// <summary>
        /// The property values are read when the setups are made, so changing data.Id or replacing
        /// data.Slots afterwards does not change what the mock returns.
        /// </summary>
        public static Mock<ITTTimeGrid> Create(TTTimeGridData data)
        {
            var mock = new Mock<ITTTimeGrid>();
            mock.Setup(tg => tg.Id).Returns(data.Id);
            mock.Setup(tg => tg.Slots).Returns(data.Slots);
            // Valid is fixed to true for every grid built here.
            mock.Setup(tg => tg.Valid).Returns(true);
            return mock;
        }

        /// <summary>
        /// Each call builds a new slot list and a new mock, so setups made by one test do not reach
        /// another.
        /// </summary>
        public static Mock<ITTTimeGrid> CreateStandardGrid()
        {
            // Forty-four 50-minute slots on grid 1: Monday to Friday have eight each, 08:00 to
            // 15:50, and Saturday has four from 08:00 to 11:50. SlotOfWeek runs 1 to 44 across the
            // week, one more than the list index, while SlotOfDay restarts at 1 each day; Tuesday
            // 10:00, for example, is index 10, slot 11 of the week and slot 3 of the day. Hours 8
            // to 11 are Morning and 12 to 15 Middle.
            TTTimeGridSlotList slots = new TTTimeGridSlotList
            {
                {IsoDayOfWeek.Monday, 8,0,8,50,1,1,1, TimeOfDay.Morning}, //0
                {IsoDayOfWeek.Monday,9,0,9,50,2,2,1, TimeOfDay.Morning},  //1
                {IsoDayOfWeek.Monday,10,0,10,50,3,3,1, TimeOfDay.Morning},//2
                {IsoDayOfWeek.Monday,11,0,11,50,4,4,1, TimeOfDay.Morning},//3
                {IsoDayOfWeek.Monday,12,0,12,50,5,5,1, TimeOfDay.Middle}, //4
                {IsoDayOfWeek.Monday,13,0,13,50,6,6,1, TimeOfDay.Middle}, //5
                {IsoDayOfWeek.Monday,14,0,14,50,7,7,1, TimeOfDay.Middle}, //6
                {IsoDayOfWeek.Monday,15,0,15,50,8,8,1, TimeOfDay.Middle}, //7
                {IsoDayOfWeek.Tuesday,8,0,8,50,9,1,1, TimeOfDay.Morning}, //8
                {IsoDayOfWeek.Tuesday,9,0,9,50,10,2,1, TimeOfDay.Morning},//9
                {IsoDayOfWeek.Tuesday,10,0,10,50,11,3,1, TimeOfDay.Morning},//10
                {IsoDayOfWeek.Tuesday,11,0,11,50,12,4,1, TimeOfDay.Morning},//11
                {IsoDayOfWeek.Tuesday,12,0,12,50,13,5,1, TimeOfDay.Middle},//12
                {IsoDayOfWeek.Tuesday,13,0,13,50,14,6,1, TimeOfDay.Middle},//13
                {IsoDayOfWeek.Tuesday,14,0,14,50,15,7,1, TimeOfDay.Middle},//14
                {IsoDayOfWeek.Tuesday,15,0,15,50,16,8,1, TimeOfDay.Middle},//15
                {IsoDayOfWeek.Wednesday,8,0,8,50,17,1,1, TimeOfDay.Morning},//16
                {IsoDayOfWeek.Wednesday,9,0,9,50,18,2,1, TimeOfDay.Morning}, //17
                {IsoDayOfWeek.Wednesday,10,0,10,50,19,3,1, TimeOfDay.Morning},//18
                {IsoDayOfWeek.Wednesday,11,0,11,50,20,4,1, TimeOfDay.Morning},//19
                {IsoDayOfWeek.Wednesday,12,0,12,50,21,5,1, TimeOfDay.Middle}, //20
                {IsoDayOfWeek.Wednesday,13,0,13,50,22,6,1, TimeOfDay.Middle},//21
                {IsoDayOfWeek.Wednesday,14,0,14,50,23,7,1, TimeOfDay.Middle}, //22
                {IsoDayOfWeek.Wednesday,15,0,15,50,24,8,1, TimeOfDay.Middle}, //23
                {IsoDayOfWeek.Thursday,8,0,8,50,25,1,1, TimeOfDay.Morning},//24
                {IsoDayOfWeek.Thursday,9,0,9,50,26,2,1, TimeOfDay.Morning},//25
                {IsoDayOfWeek.Thursday,10,0,10,50,27,3,1, TimeOfDay.Morning},//26
                {IsoDayOfWeek.Thursday,11,0,11,50,28,4,1, TimeOfDay.Morning},//27
                {IsoDayOfWeek.Thursday,12,0,12,50,29,5,1, TimeOfDay.Middle},//28
                {IsoDayOfWeek.Thursday,13,0,13,50,30,6,1, TimeOfDay.Middle},//29
                {IsoDayOfWeek.Thursday,14,0,14,50,31,7,1, TimeOfDay.Middle},//30
                {IsoDayOfWeek.Thursday,15,0,15,50,32,8,1, TimeOfDay.Middle},//31
                {IsoDayOfWeek.Friday,8,0,8,50,33,1,1, TimeOfDay.Morning},//32
                {IsoDayOfWeek.Friday,9,0,9,50,34,2,1, TimeOfDay.Morning},//33
                {IsoDayOfWeek.Friday,10,0,10,50,35,3,1, TimeOfDay.Morning},//34
                {IsoDayOfWeek.Friday,11,0,11,50,36,4,1, TimeOfDay.Morning},//35
                {IsoDayOfWeek.Friday,12,0,12,50,37,5,1, TimeOfDay.Middle},//36
                {IsoDayOfWeek.Friday,13,0,13,50,38,6,1, TimeOfDay.Middle},//37
                {IsoDayOfWeek.Friday,14,0,14,50,39,7,1, TimeOfDay.Middle},//38
                {IsoDayOfWeek.Friday,15,0,15,50,40,8,1, TimeOfDay.Middle},//39
                {IsoDayOfWeek.Saturday,8,0,8,50,41,1,1, TimeOfDay.Morning},//40
                {IsoDayOfWeek.Saturday,9,0,9,50,42,2,1, TimeOfDay.Morning},//41
                {IsoDayOfWeek.Saturday,10,0,10,50,43,3,1, TimeOfDay.Morning},//42
                {IsoDayOfWeek.Saturday,11,0,11,50,44,4,1, TimeOfDay.Morning}//43                
            };

            // Id 1 matches the gridId given to every slot above.
            return Create(new TTTimeGridData
            {
                Id = 1,
                Slots = slots,
            });
        }
    }
}
