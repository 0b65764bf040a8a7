using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Singleton. TTSchedulingSequenceRuleDao must be assigned before any method is called, because
    /// each DAO call runs inside Task.Run.
    /// </summary>
    public sealed class TTSchedulingSequenceRuleService : ITTSchedulingSequenceRuleService
    {
        public ITTSchedulingSequenceRuleDao TTSchedulingSequenceRuleDao
        {
            set
            {
                _ttSchedulingSequenceRuleDao = value;
            }
        }

        private ITTSchedulingSequenceRuleDao _ttSchedulingSequenceRuleDao;
        public static TTSchedulingSequenceRuleService _instance;

        public static TTSchedulingSequenceRuleService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TTSchedulingSequenceRuleService();
                }

                return _instance;
            }
        }

        public async Task<IReadOnlyList<ITTSchedulingSequenceRule>> GetAllTTSchedulingSequenceRules()
        {
            return await Task.Run(() =>
            {
                return _ttSchedulingSequenceRuleDao.GetAll();
            });
        }

        public async Task<IReadOnlyList<ITTSchedulingSequenceRule>> GetAllTTSchedulingSequenceRulesByType(SchedulingSequenceRuleType type)
        {
            return await Task.Run(() =>
            {
                // Loads every rule and filters in memory, keeping the order from GetAll. ToList
                // builds the list inside the task, so the returned list is complete when the task
                // finishes.
                return (from r in _ttSchedulingSequenceRuleDao.GetAll() where r.Type == type select r).ToList();
            });
        }
    }
}
