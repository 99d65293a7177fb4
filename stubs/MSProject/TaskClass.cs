// Stand-in for Microsoft Project, which cannot run here: a plan's tasks and their resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    public class TaskClass : Task
    {
        private readonly ProjectClass _plan;
        private double _work;
        private int _percentWorkComplete;

        public TaskClass(ProjectClass plan)
        {
            _plan = plan;
            Name = string.Empty;
            Text1 = string.Empty;
            Text2 = string.Empty;
            ResourceNames = string.Empty;
            Priority = 500;
            Flag1 = false;
            OutlineLevel = 1;
            CellColors = new Dictionary<string, int>();
        }

        public int OutlineLevel { get; set; }

        public bool Collapsed { get; private set; }

        // The font colour last set on each of the row's cells, by column.
        public Dictionary<string, int> CellColors { get; private set; }

        // Work in minutes; Remaining Work follows Work and % Work Complete.
        public dynamic Work { get { return _work; } set { _work = Convert.ToDouble(value); } }

        public dynamic RemainingWork
        {
            get { return _work * (100 - _percentWorkComplete) / 100; }
            set { _percentWorkComplete = _work > 0 ? 100 - (int)(Convert.ToDouble(value) * 100 / _work) : 0; }
        }

        public dynamic PercentWorkComplete { get { return _percentWorkComplete; } set { _percentWorkComplete = Convert.ToInt32(value); } }

        public string Name { get; set; }

        public int ID { get { return _plan.TaskList.IndexOf(this) + 1; } }

        public dynamic Priority { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public dynamic Flag1 { get; set; }

        public PjTaskFixedType Type { get; set; }

        public object Manual { get; set; }

        public string ResourceNames { get; set; }

        public Resources Resources { get { return new ResourcesClass(ResourceNames); } }

        // The following tasks one level deeper, up to the next task at this level or above.
        public Tasks OutlineChildren
        {
            get
            {
                var following = _plan.TaskList.Skip(ID).TakeWhile(t => t.OutlineLevel > OutlineLevel);
                return new TasksClass(_plan, following.Where(t => t.OutlineLevel == OutlineLevel + 1).ToList());
            }
        }

        public void OutlineHideSubTasks()
        {
            // Only this task is marked; no task leaves TaskList or OutlineChildren, unlike
            // Project, which hides the task's subtasks.
            Collapsed = true;
        }

        public void OutlineShowAllTasks()
        {
            _plan.TaskList.ForEach(t => t.Collapsed = false);
        }
    }

    public class TasksClass : Tasks
    {
        private readonly ProjectClass _plan;
        private readonly List<TaskClass> _tasks;

        public TasksClass(ProjectClass plan, List<TaskClass> tasks)
        {
            _plan = plan;
            _tasks = tasks;
        }

        public int Count { get { return _tasks.Count; } }

        public Task this[object Index] { get { return _tasks[Convert.ToInt32(Index) - 1]; } }

        // Appends to the plan, or inserts before the task Before; IDs follow the order.
        public Task Add(object Name, object Before)
        {
            var task = new TaskClass(_plan) { Name = Name as string ?? string.Empty };
            // Before counts here only as a task object; Project takes a position number, which
            // this stub ignores by appending the task.
            var before = Before as TaskClass;
            _plan.TaskList.Insert(before == null ? _plan.TaskList.Count : _plan.TaskList.IndexOf(before), task);
            return task;
        }

        public IEnumerator GetEnumerator()
        {
            return _tasks.ToList().GetEnumerator();
        }
    }

    public class ResourcesClass : Resources
    {
        private readonly List<ResourceClass> _resources;

        public ResourcesClass(string resourceNames)
        {
            _resources = resourceNames.Split(',').Select(n => n.Trim()).Where(n => n.Length > 0)
                .Select(n => new ResourceClass { Name = n }).ToList();
        }

        public int Count { get { return _resources.Count; } }

        public Resource this[object Index] { get { return _resources[Convert.ToInt32(Index) - 1]; } }

        public IEnumerator GetEnumerator()
        {
            return _resources.GetEnumerator();
        }
    }

    public class ResourceClass : Resource
    {
        public string Name { get; set; }
    }
}
