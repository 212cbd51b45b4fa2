/*
 * What the resource access list and its pickers share, as the layui module "public" (the list links this
 * file, the pickers load it through layui): the page's table, the zTrees, the Vue form in #divEdit, and the
 * selections whose checked rows fill that form.
 */
layui.define(['table', 'layer', 'form'], function (exports) {
    // zTree is a jQuery plug-in: it attaches to window.jQuery, which must be the jQuery that calls it.
    var $ = window.jQuery = layui.$, table = layui.table, layer = layui.layer, form = layui.form;
    var script = function (url) {
        return $.ajax({ url: url, dataType: 'script', cache: true });
    };
    var libs = $.when(script('/Src/ztree/jquery.ztree.all.min.js'), script('/Src/vue/vue.min.js'));
    var vm, editing, picking;

    var pub = {
        // The page's table (lay-filter list) loads its rows from url; 确定选择, where the page has it, hands
        // the checked rows to the page that opened this one.
        list: function (url) {
            table.init('list', { url: url });
            $('[data-type=btnoks]').on('click', function () {
                parent.layui.public.pick(table.checkStatus('mainList').data);
            });
        },
        // The rows of url as an open zTree in the ul with that id; clicking a node calls onClick with it.
        tree: function (id, url, onClick) {
            libs.then(function () {
                return $.getJSON(url);
            }).done(function (rows) {
                $.fn.zTree.init($('#' + id), {
                    data: { key: { name: 'Name' }, simpleData: { enable: true, idKey: 'Id', pIdKey: 'ParentId' } },
                    callback: { onClick: function (event, treeId, node) { onClick(node); } }
                }, rows).expandAll(true);
            });
        },
        // Mounts a Vue instance on #formEdit with its v-model names as data. 提交 posts the form to url,
        // then closes it and calls done.
        form: function (url, done) {
            libs.done(function () {
                var data = {};
                $('#formEdit [v-model]').each(function () { data[$(this).attr('v-model')] = ''; });
                vm = new Vue({ el: '#formEdit', data: data });
            });
            form.on('submit(formSubmit)', function (data) {
                $.post(url, data.field).done(function () {
                    layer.close(editing);
                    done();
                });
                return false;
            });
        },
        // Opens #divEdit in a layer, filled with the values of row ({} for an empty form).
        edit: function (row) {
            $.each(vm.$data, function (name) { vm[name] = row[name] == null ? '' : row[name]; });
            editing = layer.open({ type: 1, title: row.Id ? '编辑' : '添加', area: ['600px', '480px'], content: $('#divEdit') });
        },
        // Clicking the input of field shows #menuContent with the #org tree of url; clicking a node writes its
        // Name to field and its Id to idField and hides the tree.
        menuTree: function (field, url, idField) {
            $(document).on('click', '#' + field, function () {
                pub.tree('org', url, function (node) {
                    vm[field] = node.Name;
                    vm[idField] = node.Id;
                    $('#menuContent').hide();
                });
                $('#menuContent').show();
            });
        },
        // Opens a selection over the form: content is the url of a picker page, or, with yes, the html of a
        // dialog whose 确定 calls yes. The rows handed to pick fill nameField and idField.
        select: function (title, content, nameField, idField, yes) {
            picking = { name: nameField, id: idField };
            picking.index = layer.open({ type: yes ? 1 : 2, title: title, area: ['800px', '500px'], content: content, btn: yes && ['确定'], yes: yes });
        },
        // The rows' names, comma-joined, go to the field being picked and their ids to its id field, and the
        // selection closes; with no row, a message says so and nothing is written.
        pick: function (rows) {
            if (!rows.length) return layer.msg('请至少选择一项');
            vm[picking.name] = $.map(rows, function (row) { return row.Name; }).join(',');
            if (picking.id) vm[picking.id] = $.map(rows, function (row) { return row.Id; }).join(',');
            layer.close(picking.index);
        }
    };
    exports('public', pub);
});
