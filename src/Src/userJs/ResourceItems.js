/*
 * The resource access list: its table, the 添加 and 编辑 buttons of #menus, the form with its pickers, and 查看.
 */
layui.use(['public', 'table', 'layer'], function (pub, table, layer) {
    var $ = layui.$;
    pub.list('/ResourceItem/Load');
    pub.form('/ResourceItem/Save', function () { table.reload('mainList'); });
    pub.menuTree('ResourceName', '/ResourceItem/Resources', 'ResourceId');
    $('#menus').html('<button class="layui-btn layui-btn-sm tj-blue" data-type="add">添加</button>'
        + '<button class="layui-btn layui-btn-sm tj-blue" data-type="edit">编辑</button>');
    $('#menus [data-type=add]').on('click', function () { pub.edit({}); });
    $('#menus [data-type=edit]').on('click', function () {
        var rows = table.checkStatus('mainList').data;
        rows.length === 1 ? pub.edit(rows[0]) : layer.msg('请勾选一行');
    });
    // 查看: the row's values beside the titles of their columns, read-only.
    table.on('tool(list)', function (obj) {
        var view = $('<table class="layui-table"></table>');
        $('table[lay-filter=list] th').each(function () {
            var field = /field:'(\w+)'/.exec($(this).attr('lay-data'));
            field && view.append($('<tr>').append($('<td>').text($(this).text()), $('<td>').text(obj.data[field[1]])));
        });
        layer.open({ type: 1, title: '查看', area: '500px', content: view.prop('outerHTML') });
    });
});

// The onclick handlers of the form's picked fields.
function SetUser() {
    choose('选择用户', '/ResourceItem/Users', 'Users');
}

function SetRole() {
    choose('选择角色', '/ResourceItem/Roles', 'RolesName', 'Roles');
}

function SetOrg() {
    layui.public.select('选择部门', '/ResourceItem/OrgIndex', 'OrgsName', 'Orgs');
}

function SetDataAuthority() {
    layui.public.select('选择权限', '/ResourceItem/DataAuthorityIndex', 'Authoritys');
}

// A dialog with a check box for each row of url; its 确定 hands the checked rows to pick.
function choose(title, url, nameField, idField) {
    layui.$.getJSON(url, function (rows) {
        var boxes = layui.$.map(rows, function (row, i) {
            return '<input type="checkbox" lay-skin="primary" value="' + i + '" title="' + row.Name + '">';
        });
        layui.public.select(title, '<form class="layui-form" style="padding: 15px;">' + boxes.join('') + '</form>', nameField, idField, function (index, elem) {
            layui.public.pick(elem.find(':checked').map(function () { return rows[this.value]; }).get());
        });
        layui.form.render('checkbox');
    });
}
